using System;
namespace FapiAccessLayer.ProductFapiConfiguration
{
/// <summary>
/// Only a container for the three step sets; it holds no state of its own.
/// </summary>
public class AutomaticReceiverDetection
{
/// <summary>
/// Sealed with a private constructor, so the ArdType values are closed to the ones created in the
/// static constructor.
/// </summary>
public sealed class ArdTypeStep_2_1 : Step
{
//This is the set of all possible (valid) steps.
public static readonly Steps<ArdTypeStep_2_1> Steps;


/// <summary>
/// Private, so the static constructor creates the only instances, and callers get values through
/// the fields or the casts.
/// </summary>
private ArdTypeStep_2_1(int id, string name) : base(id, name)
{
//Nothing to do here.
}

//Define casting between other types and our Step.
public static explicit operator ArdTypeStep_2_1(int id)
{
// Any use of this cast runs the static constructor first, so Steps is already filled when the
// lookup happens.
return Steps.GetStepByID(id);
}

//Define casting between other types and our Step.
public static explicit operator ArdTypeStep_2_1(String name)
{
// The lookup is by the name strings given in the static constructor, so renaming one of them
// changes which strings this cast accepts.
return Steps.GetStepByName(name);
}

/// <summary>
/// Each field is assigned inside the argument list, so the named fields and the set hold the same
/// instances. A new value needs both a field and an entry in this call, or only one of the two
/// routes will reach it. Ids run from -1 upward without gaps. The unknown name carries the set's
/// name, so it differs between the three sets.
/// </summary>
static ArdTypeStep_2_1()
{
//Create all possible (valid) steps.
Steps = new Steps<ArdTypeStep_2_1>(UnknownStepValue = new ArdTypeStep_2_1(-1, "UnknownStepValue - AutomaticReceiverDetection 2.1 - ArdType"),
                Classical = new ArdTypeStep_2_1(0, "classical"),
                Advanced = new ArdTypeStep_2_1(1, "advanced"));
}

//This is a value that will be used from other parts of the tool, to reference the special
//value "Unknown".
public static readonly ArdTypeStep_2_1 UnknownStepValue;

public static readonly ArdTypeStep_2_1 Classical;
public static readonly ArdTypeStep_2_1 Advanced;

}

public sealed class DetectedReceiverTypeStep_2_1 : Step
{
//This is the set of all possible (valid) steps.
public static readonly Steps<DetectedReceiverTypeStep_2_1> Steps;


/// <summary>
/// Private for the same reason as in ArdTypeStep_2_1: only the static constructor below creates
/// values.
/// </summary>
private DetectedReceiverTypeStep_2_1(int id, string name) : base(id, name)
{
//Nothing to do here.
}

//Define casting between other types and our Step.
public static explicit operator DetectedReceiverTypeStep_2_1(int id)
{
return Steps.GetStepByID(id);
}

//Define casting between other types and our Step.
public static explicit operator DetectedReceiverTypeStep_2_1(String name)
{
return Steps.GetStepByName(name);
}

/// <summary>
/// Rec_not_known (17) is an ordinary listed value and is separate from UnknownStepValue (-1). Right
/// and left receivers alternate: right n has id 2n-1 and left n has id 2n. For example,
/// Rec_right_03 is 5 and Rec_left_03 is 6.
/// </summary>
static DetectedReceiverTypeStep_2_1()
{
//Create all possible (valid) steps.
Steps = new Steps<DetectedReceiverTypeStep_2_1>(UnknownStepValue = new DetectedReceiverTypeStep_2_1(-1, "UnknownStepValue - AutomaticReceiverDetection 2.1 - DetectedReceiverType"),
                Short = new DetectedReceiverTypeStep_2_1(0, "short"),
                Rec_right_01 = new DetectedReceiverTypeStep_2_1(1, "rec right 01"),
                Rec_left_01 = new DetectedReceiverTypeStep_2_1(2, "rec left 01"),
                Rec_right_02 = new DetectedReceiverTypeStep_2_1(3, "rec right 02"),
                Rec_left_02 = new DetectedReceiverTypeStep_2_1(4, "rec left 02"),
                Rec_right_03 = new DetectedReceiverTypeStep_2_1(5, "rec right 03"),
                Rec_left_03 = new DetectedReceiverTypeStep_2_1(6, "rec left 03"),
                Rec_right_04 = new DetectedReceiverTypeStep_2_1(7, "rec right 04"),
                Rec_left_04 = new DetectedReceiverTypeStep_2_1(8, "rec left 04"),
                Rec_right_05 = new DetectedReceiverTypeStep_2_1(9, "rec right 05"),
                Rec_left_05 = new DetectedReceiverTypeStep_2_1(10, "rec left 05"),
                Rec_right_06 = new DetectedReceiverTypeStep_2_1(11, "rec right 06"),
                Rec_left_06 = new DetectedReceiverTypeStep_2_1(12, "rec left 06"),
                Rec_right_07 = new DetectedReceiverTypeStep_2_1(13, "rec right 07"),
                Rec_left_07 = new DetectedReceiverTypeStep_2_1(14, "rec left 07"),
                Blocked = new DetectedReceiverTypeStep_2_1(15, "blocked"),
                No_module = new DetectedReceiverTypeStep_2_1(16, "no module"),
                Rec_not_known = new DetectedReceiverTypeStep_2_1(17, "rec not known"));
}

//This is a value that will be used from other parts of the tool, to reference the special
//value "Unknown".
public static readonly DetectedReceiverTypeStep_2_1 UnknownStepValue;

public static readonly DetectedReceiverTypeStep_2_1 Short;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_01;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_01;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_02;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_02;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_03;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_03;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_04;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_04;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_05;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_05;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_06;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_06;
public static readonly DetectedReceiverTypeStep_2_1 Rec_right_07;
public static readonly DetectedReceiverTypeStep_2_1 Rec_left_07;
public static readonly DetectedReceiverTypeStep_2_1 Blocked;
public static readonly DetectedReceiverTypeStep_2_1 No_module;
public static readonly DetectedReceiverTypeStep_2_1 Rec_not_known;

}

public sealed class ReceiverTypePresetStep_2_1 : Step
{
//This is the set of all possible (valid) steps.
public static readonly Steps<ReceiverTypePresetStep_2_1> Steps;


/// <summary>
/// Private, so the static constructor below creates the only preset values.
/// </summary>
private ReceiverTypePresetStep_2_1(int id, string name) : base(id, name)
{
//Nothing to do here.
}

//Define casting between other types and our Step.
public static explicit operator ReceiverTypePresetStep_2_1(int id)
{
return Steps.GetStepByID(id);
}

//Define casting between other types and our Step.
public static explicit operator ReceiverTypePresetStep_2_1(String name)
{
return Steps.GetStepByName(name);
}

/// <summary>
/// Same layout as DetectedReceiverTypeStep_2_1: right presets take the odd ids and left presets the
/// even ids from 1 to 14. Ids 0, 15, 16 and 17 sit at the same numbers as short, blocked, no module
/// and rec not known there. Not_known (17) is separate from UnknownStepValue (-1).
/// </summary>
static ReceiverTypePresetStep_2_1()
{
//Create all possible (valid) steps.
Steps = new Steps<ReceiverTypePresetStep_2_1>(UnknownStepValue = new ReceiverTypePresetStep_2_1(-1, "UnknownStepValue - AutomaticReceiverDetection 2.1 - ReceiverTypePreset"),
                Short = new ReceiverTypePresetStep_2_1(0, "short"),
                S_Right = new ReceiverTypePresetStep_2_1(1, "S_Right"),
                S_Left = new ReceiverTypePresetStep_2_1(2, "S_Left"),
                M_Right = new ReceiverTypePresetStep_2_1(3, "M_Right"),
                M_Left = new ReceiverTypePresetStep_2_1(4, "M_Left"),
                P_Right = new ReceiverTypePresetStep_2_1(5, "P_Right"),
                P_Left = new ReceiverTypePresetStep_2_1(6, "P_Left"),
                HP_Right = new ReceiverTypePresetStep_2_1(7, "HP_Right"),
                HP_Left = new ReceiverTypePresetStep_2_1(8, "HP_Left"),
                S_4G_Right = new ReceiverTypePresetStep_2_1(9, "S_4G_Right"),
                S_4G_Left = new ReceiverTypePresetStep_2_1(10, "S_4G_Left"),
                M_4G_Right = new ReceiverTypePresetStep_2_1(11, "M_4G_Right"),
                M_4G_Left = new ReceiverTypePresetStep_2_1(12, "M_4G_Left"),
                P_4G_Right = new ReceiverTypePresetStep_2_1(13, "P_4G_Right"),
                P_4G_Left = new ReceiverTypePresetStep_2_1(14, "P_4G_Left"),
                Blocked = new ReceiverTypePresetStep_2_1(15, "blocked"),
                No_module = new ReceiverTypePresetStep_2_1(16, "no module"),
                Not_known = new ReceiverTypePresetStep_2_1(17, "not known"));
}

//This is a value that will be used from other parts of the tool, to reference the special
//value "Unknown".
public static readonly ReceiverTypePresetStep_2_1 UnknownStepValue;

public static readonly ReceiverTypePresetStep_2_1 Short;
public static readonly ReceiverTypePresetStep_2_1 S_Right;
public static readonly ReceiverTypePresetStep_2_1 S_Left;
public static readonly ReceiverTypePresetStep_2_1 M_Right;
public static readonly ReceiverTypePresetStep_2_1 M_Left;
public static readonly ReceiverTypePresetStep_2_1 P_Right;
public static readonly ReceiverTypePresetStep_2_1 P_Left;
public static readonly ReceiverTypePresetStep_2_1 HP_Right;
public static readonly ReceiverTypePresetStep_2_1 HP_Left;
public static readonly ReceiverTypePresetStep_2_1 S_4G_Right;
public static readonly ReceiverTypePresetStep_2_1 S_4G_Left;
public static readonly ReceiverTypePresetStep_2_1 M_4G_Right;
public static readonly ReceiverTypePresetStep_2_1 M_4G_Left;
public static readonly ReceiverTypePresetStep_2_1 P_4G_Right;
public static readonly ReceiverTypePresetStep_2_1 P_4G_Left;
public static readonly ReceiverTypePresetStep_2_1 Blocked;
public static readonly ReceiverTypePresetStep_2_1 No_module;
public static readonly ReceiverTypePresetStep_2_1 Not_known;

}

}
}
