/*
 * Lays out the V6 program-state block as nine sub-blocks, each created in the constructor with its
 * own start index and length.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    /// <summary>
    /// The base class is written in full because the unqualified name would resolve to this V6
    /// class itself.
    /// </summary>
    [Obsolete("Not used any more")]
    public class ActiveProgramInfoBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.ActiveProgramInfoBlock
    {
        /// <summary>
        /// The V5 base's parameterless constructor runs before these assignments, and the
        /// unqualified block types here mean the V6 classes. Read as start index plus length, the
        /// blocks chain without gaps: Arc 3 plus 1 reaches 4, TeleAudiology 4 plus 3 reaches 7, and
        /// so on up to UserControl 16 plus 4, which ends at 20.
        /// </summary>
        public ActiveProgramInfoBlock()
        {
            UserControl = new UserControlBlock(16, 4);
            PowerManagement = new PowerManagementBlock(15, 1);
            Classifier = new ClassifierBlock(14, 1);
            AudioStreamingSources = new AudioStreamingSourcesBlock(13, 1);
            SystemSounds = new SystemSoundsBlock(11, 2);
            AudioLevel = new AudioLevelsBlock(10, 1);
            OperationTime = new OperationTimeBlock(7, 3);
            TeleAudiology = new TeleAudiologyBlock(4, 3);
            ArcBlock = new ArcBlock(3, 1);
        }

        public UserControlBlock UserControl { get; set; }

        public PowerManagementBlock PowerManagement { get; set; }

        public ClassifierBlock Classifier { get; set; }

        public AudioStreamingSourcesBlock AudioStreamingSources { get; set; }

        public SystemSoundsBlock SystemSounds { get; set; }

        public OperationTimeBlock OperationTime { get; set; }

        public AudioLevelsBlock AudioLevel { get; set; }

        public TeleAudiologyBlock TeleAudiology { get; set; }

        public ArcBlock ArcBlock { get; set; }
    }
}
