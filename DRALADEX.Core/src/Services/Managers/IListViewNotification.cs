/*
 * Receives the model whose switch was toggled in a list view.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Managers;

public interface IListViewNotification
{
    void SwitchToggled(BaseModel model);
}
