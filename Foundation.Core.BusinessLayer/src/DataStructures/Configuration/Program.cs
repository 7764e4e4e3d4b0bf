/*
 * Describes one hearing program: its Id, name label and which controls it offers. ToString joins
 * the Id's text and the label's enum name as "Id (Label)", so a program with label Music ends in
 * "(Music)".
 */
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    /// <summary>
    /// One hearing program of a hearing aid configuration.
    /// </summary>
    public class Program
    {
        public ProgramId Id { get; set; }

        public ProgramNameLabel ProgramNameLabel { get; set; }

        public bool IsSelectable { get; set; }

        public bool IsVolumeControlAvailable { get; set; }

        public bool IsTinnitusVolumeControlAvailable { get; set; }

        public bool IsSoundControlAvailable { get; set; }

        public byte SoundControlShape { get; set; }

        public bool CrosEnabled { get; set; }

        public bool CrosVcAvailable { get; set; }

        public override string ToString()
        {
            return $"{Id} ({ProgramNameLabel})";
        }
    }
}
