namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    /// <summary>
    /// Common enum for strength presets used in framework. Used for AudioFocus & OVD.
    /// </summary>
    public  enum StrengthPreset
    {
        /// <summary>
        /// Steps are numbered 1 to 15 by position, so StepNN has value NN; inserting a member
        /// breaks that match.
        /// </summary>
        None = 0,
        Step01,
        Step02,
        Step03,
        Step04,
        Step05,
        Step06,
        Step07,
        Step08,
        Step09,
        Step10,
        Step11,
        Step12,
        Step13,
        Step14,
        Step15
    }
}
