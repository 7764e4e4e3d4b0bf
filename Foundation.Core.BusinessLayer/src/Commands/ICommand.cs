using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// A command for the hearing aids on the given side, handed to the command processor.
    /// </summary>
    public interface ICommand
    {
        EnumEarSide HiSide { get; set; }

        byte CommandId { get; set; }

        EnumCommandClassifier Classifier { get; set; }
    }
}
