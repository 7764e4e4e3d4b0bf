/*
 * Gives models a SetProperty helper that hands the field, new value and calling property's name to
 * the inherited SetValue.
 */
namespace DRALADEX.Core.Models;

using System.Runtime.CompilerServices;
using Foundation.Core.Ui.MVVM;

public class BaseModel : PropertyChangedHandlerBase
{
    protected bool SetProperty<TValue>(ref TValue property, TValue value, [CallerMemberName] string propertyName = null)
    {
        return SetValue(ref property, value, propertyName);
    }
}
