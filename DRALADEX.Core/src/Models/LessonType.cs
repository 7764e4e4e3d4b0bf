/*
 * Two lesson kinds with explicit values: TaskLesson is 0 and EducationLesson is 1.
 */
namespace DRALADEX.Core.Models;
public enum LessonType
{
    TaskLesson = 0,
    EducationLesson = 1,
}
