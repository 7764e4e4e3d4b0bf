/*
 * Models a daily satisfaction rating, its follow-up questions and the response built from the
 * answers. SQLite ignores the Questions list, so questions persist only as the QuestionsJson
 * string; each option may name a next question by id, letting questions chain from
 * InitialQuestionId.
 */
namespace DRALADEX.Core.Models;

using System;
using System.Collections.Generic;

public class DailySatisfaction
{
    /// <summary>
    /// Not auto-increment, so the caller must supply the Id.
    /// </summary>
    [SQLite.PrimaryKey]
    public int Id { get; set; }

    public Rating Rating { get; set; }

    public DateTime RatingDate { get; set; }

    public string QuestionsJson { get; set; }

    [SQLite.Ignore]
    public List<DailySatisfactionQuestion> Questions { get; set; }

    public int InitialQuestionId { get; set; }
}

public class DailySatisfactionQuestion
{
    public int QuestionId { get; set; }

    public string QuestionTitle { get; set; }

    public List<Option> Options { get; set; }
}

public class Option
{
    public int OptionId { get; set; }

    public string OptionTitle { get; set; }

    public int? NextQuestionId { get; set; }

    public int Order { get; set; }
}

public class SatisfactionResponse
{
    public List<QuestionAnswerResponse> QuestionAnswerResponses { get; set; }

    public Rating SatisfactionRating { get; set; }

    public bool IsDaEnabled { get; set; }
}

public class QuestionAnswerResponse
{
    public int QuestionId { get; set; }

    public int OptionId { get; set; }
}
