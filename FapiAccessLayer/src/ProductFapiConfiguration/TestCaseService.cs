
/*
 * Defines an outer class with an empty constructor that nests a fixed set of test case step
 * values, each pairing an integer id with a name. All seven values, including a placeholder with
 * id -1, are registered in one shared static Steps collection. Two explicit casts turn an int or a
 * string into a step by looking it up there. The step fields sit above the collection initializer
 * because static initializers run in textual order, so each field is set before the collection
 * reads it.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class TestCaseService
    {
        public TestCaseService()
        {

        }

        public sealed class ClientTestCaseStep_1_0 : Step
        {
            // Define each step available to this step group here.

            public static readonly ClientTestCaseStep_1_0 UnknownStepValue = 
                new ClientTestCaseStep_1_0(-1, "UnknownStepValue - TestCaseService 1.0 - ClientTestCase");

            public static readonly ClientTestCaseStep_1_0 ElectricalTest = 
                new ClientTestCaseStep_1_0(0, "ElectricalTest");

            public static readonly ClientTestCaseStep_1_0 ElectroAcousticTest = 
                new ClientTestCaseStep_1_0(1, "ElectroAcousticTest");

            public static readonly ClientTestCaseStep_1_0 RfTest = 
                new ClientTestCaseStep_1_0(2, "RfTest");

            public static readonly ClientTestCaseStep_1_0 MiTest = 
                new ClientTestCaseStep_1_0(3, "MiTest");

            public static readonly ClientTestCaseStep_1_0 MotionSensorTest = 
                new ClientTestCaseStep_1_0(4, "MotionSensorTest");

            public static readonly ClientTestCaseStep_1_0 PmicTest =
                new ClientTestCaseStep_1_0(5, "PmicTest");

            // Create steps object with all defined steps
            public static readonly Steps<ClientTestCaseStep_1_0> Steps = new Steps<ClientTestCaseStep_1_0>(
                UnknownStepValue,
                ElectricalTest,
                ElectroAcousticTest,
                RfTest,
                MiTest,
                MotionSensorTest,
                PmicTest);

            // CAST operator with static functions for each step
            public static explicit operator ClientTestCaseStep_1_0(int id)
            {
                // Resolves an id to its step through the shared Steps lookup, so casting 2 gives
                // RfTest.
                return Steps.GetStepByID(id);
            }

            public static explicit operator ClientTestCaseStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// Private, so the only instances are the static step values created inside this class.
            /// </summary>
            private ClientTestCaseStep_1_0(int id, string name)
                : base(id, name)
            {
            }
        }


    }
}
