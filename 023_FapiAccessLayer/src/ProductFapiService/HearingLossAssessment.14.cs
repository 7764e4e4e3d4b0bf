namespace FapiAccessLayer.ProductFapiService
{
  using System.Numerics;
 
 
  using System.Linq.Expressions;

  using FapiSerializer;
  using ProductFapiConfiguration;

  using FapiAccessLayer.Basic;
  using FapiAccessLayer.DataTypes;
  using FapiAccessLayer.FapiCommon;
  using FapiAccessLayer.SatFapi;
  
  public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
  {
    public partial class SettingViewer_4_3 : FapiSettingViewer
    {
      /// <summary>
      /// Each get builds a new accessor bound to this viewer, so two reads never return the same
      /// instance. The number passed is the parameter index the accessor reads from, and each
      /// property uses a distinct one.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff
      {
        get { return new ReadOnlyNumberCommandParameterAccessor(this, 19); }
      }

      public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn
      {
        get { return new ReadOnlyNumberCommandParameterAccessor(this, 18); }
      }

      /// <summary>
      /// The play and stop commands have indices of their own, separate from the timing values.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone
      {
        get { return new ReadOnlyNumberCommandParameterAccessor(this, 14); }
      }

      public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone
      {
        get { return new ReadOnlyNumberCommandParameterAccessor(this, 15); }
      }
    }
  }
}
