/*
 * Yes/no flag where No is 0 and Yes is 1; the trailing comma adds no member.
 */
namespace FapiAccessLayer.Enums {
    public enum MiniPocketRcuConfigured_2_1 {
        No,
        Yes,
    }
}
