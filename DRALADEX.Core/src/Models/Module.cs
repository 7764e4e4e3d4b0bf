/*
 * Module holds a list of Lesson assignments with creation and activation dates. ModuleGroup is a
 * List of LessonRow with a Heading, built by copying the given list.
 */
using System;
using System.Collections.Generic;

namespace DRALADEX.Core.Models
{
    public class Module
    {
        public List<Lesson> Assignments { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ActivationDate { get; set; }
    }
    public class ModuleGroup : List<LessonRow>
    {
        public string Heading { get; set; }
        public ModuleGroup(List<LessonRow> list) : base(list)
        {
        }
    }

}
