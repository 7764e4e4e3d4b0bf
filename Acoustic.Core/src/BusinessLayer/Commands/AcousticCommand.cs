/*
 * Abstract base for commands that are sent as an acoustic control tone. The Tone getter builds the
 * tone on its first read and caches it in _tone until the setter replaces it. To build it, the
 * getter resolves the configuration manager and AcousticTone through the service locator and picks
 * an address by HiSide: Left uses the left address, Right uses the right one, and anything else
 * uses the left one. It then logs the command and generates the tone from GetAcousticValue(Value)
 * and that address. Subclasses supply only the value mapping, or override Tone entirely.
 */
using Acoustic.Core.BusinessLayer.Frame;
using Acoustic.Core.Internal;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Logger;

namespace Acoustic.Core.BusinessLayer.Commands
{
    public abstract class AcousticCommand : ICommand
    {

        byte _value;
        public byte Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private AcousticTone _acousticTone;
        private IFoundationConfigurationManager _configurationManager;
        /// <summary>
        /// Maps the raw Value to the code placed in the tone; the base Tone getter and ToString
        /// both call it with Value.
        /// </summary>
        public abstract byte GetAcousticValue(byte value);

        private byte[] _tone;
        public virtual byte[] Tone
        {
            get
            {
                // Dependencies are resolved only here, so a command whose tone is never read never
                // touches the locator.
                if (_tone == null)
                {
                    ILocator locator = Locator.Current;
                    _configurationManager = locator.Resolve<IFoundationConfigurationManager>();
                    _acousticTone = locator.Resolve<AcousticTone>();
                    
                    byte acousticAddress;
                    if (HiSide == EnumEarSide.Left)
                    {
                        acousticAddress = _configurationManager.AcousticAddressLeft;
                    }
                    else if (EnumEarSide.Right == HiSide)
                    {
                        acousticAddress = _configurationManager.AcousticAddressRight;
                    }
                    else
                    {
                        acousticAddress = _configurationManager.AcousticAddressLeft;
                    }

                    // The log entry comes from ToString, which calls GetAcousticValue a second
                    // time for the same tone.
                    Log.TestAutomation("ARC " +this.ToString(), LogChannels.Rvc);
                    _tone = _acousticTone.GenerateControlTone(GetAcousticValue(Value), acousticAddress);
                }

                return _tone;
            }
            set
            {
                _tone = value;
            }
        }

        private EnumEarSide _hiSide = EnumEarSide.Both;
        public virtual EnumEarSide HiSide
        {
            get { return _hiSide; }
            set
            {
                _hiSide = value;
            }
        }

        public byte CommandId
        {
            get;
            set;
        }

        public EnumCommandClassifier Classifier
        {
            get;
            set;
        }

        /// <summary>
        /// Reports the mapped acoustic value rather than the raw Value, so the log shows the code
        /// that goes into the tone.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Classifier={0}; ", Classifier)
                + string.Format("CommandID={0}; ", CommandId)
                + string.Format("HiSide={0}; ", HiSide)
                + string.Format("Value={0}", GetAcousticValue(Value));
        }
    }
}
