using System.Text;

using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Repositories.Local;

using SQLite;

using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Migrates the HearingLessonDetail table: reads rows with whatever columns the existing table
    /// has, then writes them through the lesson repository into the new layout.
    /// </summary>
    public class HearingLessonDetailTable : ITableOperations
    {
        private readonly Lazy<IHearingLessonDetailLocalDataManager> _hearingLessonDataRepository;
        private readonly ISqlConnectionHelper<HearingLessonDetail> _sqlConnectionHelper;

        /// <summary>
        /// Constructs HearingLessonDetailTable class object
        /// </summary>
        /// <param name="hearingLessonDataRepository">The hearing lesson repository object</param>
        /// <param name="sqlConnectionHelper">The sql connection helper object</param>
        public HearingLessonDetailTable(Lazy<IHearingLessonDetailLocalDataManager> hearingLessonDataRepository, ISqlConnectionHelper<HearingLessonDetail> sqlConnectionHelper)
        {
            _hearingLessonDataRepository = hearingLessonDataRepository;
            _sqlConnectionHelper = sqlConnectionHelper;
        }

        /// <summary>
        /// Creates HearingLessonDetail table
        /// </summary>
        /// <returns>The table creation status</returns>
        public CreateTableResult CreateTable()
        {
            return _sqlConnectionHelper.CreateTable();
        }

        /// <summary>
        /// Deletes HearingLessonDetail table
        /// </summary>
        /// <returns>Table deletion status</returns>
        public int DeleteTable()
        {
            return _sqlConnectionHelper.DeleteTable("Drop table HearingLessonDetail");
        }

        /// <summary>
        /// Gets the hearing lesson data from the database
        /// </summary>
        /// <returns>Hearing lesson data</returns>
        public object GetTable()
        {
            try
            {
                // Columns are read from the live table rather than the model, so an older table
                // with fewer columns still yields a query that only names columns that exist.
                List<string> columnsList = _sqlConnectionHelper.GetColumnNameList(typeof(HearingLessonDetail).Name);
                if (columnsList is not null && columnsList.Count > 0)
                {
                    StringBuilder query = GetQueryForHearingLessonDetail(columnsList);
                    List<HearingLessonDetail> exitingData = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // An empty result is turned into null, so callers see "nothing to copy" the
                    // same way whether the table is missing, empty or unreadable.
                    return exitingData is not null && exitingData.Count > 0 ? exitingData : null;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies HearingLessonDetail data
        /// </summary>
        public void CopyTableData(object existingTableData)
        {
            try
            {
                // The cast runs before the null check; a null input casts to null without
                // throwing, but an object of another type throws and is only logged below.
                List<HearingLessonDetail> zentanixInformationExistingDataList = (List<HearingLessonDetail>)existingTableData;

                if (existingTableData is not null)
                {
                    CopyHearingLessonDetailData(zentanixInformationExistingDataList);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }

        /// <summary>
        /// Copies HearingLessonDetail entry
        /// </summary>
        /// <param name="zentanixInformationExistingDataList">The hearing lesson data from the existing database table.</param>
        private void CopyHearingLessonDetailData(List<HearingLessonDetail> zentanixInformationExistingDataList)
        {
            // All rows are collected first and handed to the repository in one call instead of one
            // save per row.
            List<HearingLessonDetail> lessonList = new List<HearingLessonDetail>();

            // Just pass the data which is required for new database table.
            foreach (HearingLessonDetail lesson in zentanixInformationExistingDataList)
            {
                HearingLessonDetail lessonNewTable = new HearingLessonDetail
                {
                    LessonId = lesson.LessonId,
                    AnswerOptionsJson = lesson.AnswerOptionsJson,
                    Description = lesson.Description,
                    Heading = lesson.Heading,
                    HowTo = lesson.HowTo,
                    LessonCategoryJson = lesson.LessonCategoryJson,
                    LessonType = lesson.LessonType,
                    MediaUrl = lesson.MediaUrl,
                    Title = lesson.Title,
                    IsRated = lesson.IsRated,
                    LastSyncDate = lesson.LastSyncDate
                };
                lessonList.Add(lessonNewTable);
            }
            // The repository is resolved lazily here, so it is only built when there is data to
            // copy.
            this._hearingLessonDataRepository.Value.SetHearingLesson(lessonList);
        }

        /// <summary>
        /// Generates and create the SQLs command table and appends the hearing lesson table
        /// column names to the SQLs command.
        /// </summary>
        /// <param name="columnsList">The hearing lesson columns</param>
        /// <returns>The SQLs Command builder</returns>
        private static StringBuilder GetQueryForHearingLessonDetail(IEnumerable<string> columnsList)
        {
            // The "?" placeholder in the predicate must be bound by the helper that runs the
            // query; a LessonId of zero or more matches every row with a non-negative id.
            return new QueryBuilder().Select(columnsList)
                                     .From(nameof(HearingLessonDetail))
                                     .Where("LessonId >= ?")
                                     .ToStringBuilder();
        }
    }
}
