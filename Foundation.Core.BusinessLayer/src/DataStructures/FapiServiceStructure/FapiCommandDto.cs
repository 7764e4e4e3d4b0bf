namespace Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure
{
    /// <summary>
    /// A FAPI command of a service: its id and name (the ParStore describes it more fully).
    /// </summary>
    public class FapiCommandDto
    {
        public FapiCommandDto(int commandId, string name)
        {
            CommandId = commandId;
            Name = name;
        }

        public int CommandId { get; }

        public string Name { get; }

        public override string ToString()
        {
            return $"{Name} ({CommandId})";
        }
    }
}
