/*
 * Exposes read-only header text together with a semantic hint for accessibility.
 */
namespace DRALADEX.Core.ViewModels;

public interface IHeaderTemplateViewModel
{
    string HeaderText { get; }
    string HeaderSemanticHint { get; }
}
