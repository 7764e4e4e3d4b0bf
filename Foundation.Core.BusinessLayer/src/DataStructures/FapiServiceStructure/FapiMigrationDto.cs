using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure
{
    /// <summary>
    /// One input value carried from one firmware to another: where it lives and what it holds.
    /// </summary>
    public class FapiMigrationDto
    {
        public int Id { get; set; }

        public FapiServiceDto Service { get; set; }

        public FapiEntityDto Input { get; set; }

        public ProgramSlot Program { get; set; }

        public uint[] Value { get; set; }

        public int ResponseSize { get; set; }

        public int VectorStart { get; set; }

        public int VectorEnd { get; set; }

        public int Answer { get; set; }
    }
}
