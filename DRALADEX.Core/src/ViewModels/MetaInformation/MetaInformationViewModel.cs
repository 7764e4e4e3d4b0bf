/*
 * Exposes the manager's meta information to the page under a default title that subclasses may
 * overwrite.
 */
using System.Collections.ObjectModel;
using WSA.Foundation.MetaInformation;

namespace DRALADEX.Core.ViewModels.MetaInformation;

public class MetaInformationViewModel : BaseViewModel
{
    public ObservableCollection<MetaInformationData> MetaInformation { get; set; }

    public string Title { get; set; }

    public MetaInformationViewModel(IMetaInformationManager metaInformationManager)
    {
        Title = "Meta Information";
        MetaInformation = metaInformationManager.MetaInformation;
    }}
