/*
 * Describes a lesson category: its group type plus title and description texts.
 */
namespace DRALADEX.Core.Models.HearingLesson;

public class Category
{
    public GroupType CategoryName { get; set; }

    public string Description { get; set; }

    public string SubDescription { get; set; }

    public string Title { get; set; }
}
