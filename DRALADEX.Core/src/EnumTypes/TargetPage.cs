/*
 * Enumerates two target pages, Home and PrivacyManagement, with implicit values 0 and 1.
 */
namespace DRALADEX.Core.EnumTypes;

public enum TargetPage
{
    Home,
    PrivacyManagement,
}
