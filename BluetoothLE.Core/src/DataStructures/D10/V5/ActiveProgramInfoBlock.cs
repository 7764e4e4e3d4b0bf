/*
 * Lays out an active-program status record as nine blocks. The constructor creates each block with
 * a start index and a length, and exposes them as settable properties. Marked obsolete.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class ActiveProgramInfoBlock
    {
        public ActiveProgramInfoBlock()
        {

            // Each block starts where the previous one ends: 0+4=4, 4+1=5, 5+1=6, 6+1=7, 7+2=9,
            // 9+1=10, 10+1=11, 11+3=14, 14+3=17. The record therefore spans 17 positions with no
            // gap or overlap, and changing one length means shifting every later start.
            UserControl = new UserControlBlock(0, 4);

            PowerManagement = new PowerManagementBlock(4, 1);

            Classifier = new ClassifierBlock(5, 1);

            AudioStreamingSources = new AudioStreamingSourcesBlock(6, 1);

            SystemSounds = new SystemSoundsBlock(7, 2);


            Finetuning = new FineTuningBlock(9, 1);

            AudioLevel = new AudioLevelsBlock(10, 1);

            OperationTime = new OperationTimeBlock(11, 3);

            TeleAudiology = new TeleAudiologyBlock(14, 3);

        }

        public UserControlBlock UserControl { get; set; } // default load with length of 4.
        public PowerManagementBlock PowerManagement { get; set; }
        public ClassifierBlock Classifier { get; set; }
        public AudioStreamingSourcesBlock AudioStreamingSources { get; set; }
        public SystemSoundsBlock SystemSounds { get; set; }
        public OperationTimeBlock OperationTime { get; set; }
        public FineTuningBlock Finetuning { get; set; }
        public AudioLevelsBlock AudioLevel { get; set; }
        public TeleAudiologyBlock TeleAudiology { get; set; }
    }
}
