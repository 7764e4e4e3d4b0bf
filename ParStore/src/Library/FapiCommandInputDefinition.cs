/*
 * Settable implementation of FapiCommandInput. In the constructor inputIndex comes before
 * numberOfBits, and both are uint, so swapped arguments still compile. ScalarValue may be null,
 * because CommandScalarValueBuilder returns null for a blank format.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
    public class FapiCommandInputDefinition : FapiCommandInput
    {
	    /// <summary>
	    /// Leaves StepValues, ScalarValue and the strings null.
	    /// </summary>
	    public FapiCommandInputDefinition()
	    {
	    }

	    public FapiCommandInputDefinition(Guid id, string description, string name, uint inputIndex, uint numberOfBits,
		    ICollection<StepValue> stepValues, CommandScalarValue scalarValue)
	    {
		    Id = id;
		    InputIndex = inputIndex;
		    Description = description;
		    Name = name;
		    StepValues = stepValues;
		    ScalarValue = scalarValue;
		    NumberOfBits = numberOfBits;
	    }

	    #region  Model Properties

	    public Guid Id { get; set; }
	    public uint InputIndex { get; set; }
	    public string Description { get; set; }
	    public string Name { get; set; }
	    public uint NumberOfBits { get; set; }
	    public ICollection<StepValue> StepValues { get; set; }
	    public CommandScalarValue ScalarValue { get; set; }

	    #endregion Model Properties
    }
}
