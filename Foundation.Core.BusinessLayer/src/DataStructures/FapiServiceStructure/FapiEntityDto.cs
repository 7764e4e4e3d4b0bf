namespace Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure
{
    /// <summary>
    /// A FAPI entity (input, output, parameter) of a service: its id and size. An entity without
    /// vector elements is a scalar.
    /// </summary>
    public class FapiEntityDto
    {
        public FapiEntityDto(string name, int id, uint numberOfBits, int numberOfVectorElements, FapiEntityType type, bool isProgramDependent)
        {
            Name = name;
            Id = id;
            NumberOfBits = (int)numberOfBits;
            NumberOfVectorElements = numberOfVectorElements;
            EntityType = type;
            IsProgramDependent = isProgramDependent;
        }

        public string Name { get; }

        public int Id { get; }

        public int NumberOfBits { get; }

        public int NumberOfVectorElements { get; }

        public FapiEntityType EntityType { get; }

        public bool IsProgramDependent { get; }

        public bool IsScalar => NumberOfVectorElements == 0;

        public override string ToString()
        {
            return $"{EntityType} {Name} ({Id})";
        }
    }
}
