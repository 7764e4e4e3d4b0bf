/*
 * Supplies the file paths of the brand terms file and the brand config file.
 */
namespace DRALADEX.Core.Services.Branding
{
    public interface IBrandInformationProvider
    {
        string GetBrandTermFilePath();

        string GetBrandConfigFilePath();
    }
}
