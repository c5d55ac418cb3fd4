/*
 * Holds the names of the lookup tables treated as enumeration tables, plus helpers that make
 * common DataColumn definitions. IsEnumTable tests a table name against those constants, ignoring
 * case, and DbConnect.IsEnumTable forwards to it. The protected static column properties and
 * colString are for derived classes that build DataTable schemas.
 */
using System;
using System.Data;

namespace DataConnect
{
    public class TableGen
    {
        public const String PrBlendType = "PrBlendType";
        public const String PrDataType = "PrDataType";
        public const String PrDBVersion = "PrDBVersion";
        public const String PrEconomicSummaryType = "PrEconomicSummaryType";
        public const String PrInteractionType = "PrInteractionType";
        public const String PrModelType = "PrModelType";
        public const String PrPenaltyType = "PrPenaltyType";
        public const String PrPRowType = "PrPRowType";
        public const String PrQualityOrigin = "PrQualityOrigin";
        public const String PrRangeType = "PrRangeType";
        public const String PrRecursionType = "PrRecursionType";
        public const String PrRFGArea = "PrRFGArea";
        public const String PrRFGBlendType = "PrRFGBlendType";
        public const String PrRFGEquation = "PrRFGEquation";
        public const String PrRFGPhase = "PrRFGPhase";
        public const String PrRFGQualityType = "PrRFGQualityType";
        public const String PrRFGSeason = "PrRFGSeason";
        public const String PrScdTempType = "PrScdTempType";
        public const String PrSettingType = "PrSettingType";
        public const String PrSettingDefault = "PrSettingDefault";
        public const String PrSolutionStatus = "PrSolutionStatus";
        public const String PrUnitType = "PrUnitType";
        public const String PrVWBasis = "PrVWBasis";

        /// <summary>
        /// Lower-cases both sides of each comparison, so "prblendtype" and "PRBLENDTYPE" both match
        /// PrBlendType. A null tableName throws NullReferenceException on its first ToLower call.
        /// </summary>
        public static bool IsEnumTable(string tableName)
        {
            if (
                (TableGen.PrBlendType.ToLower() == tableName.ToLower()) || (TableGen.PrDataType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrDBVersion.ToLower() == tableName.ToLower()) || (TableGen.PrEconomicSummaryType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrInteractionType.ToLower() == tableName.ToLower()) || (TableGen.PrModelType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrPenaltyType.ToLower() == tableName.ToLower()) || (TableGen.PrPRowType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrQualityOrigin.ToLower() == tableName.ToLower()) || (TableGen.PrRangeType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrRecursionType.ToLower() == tableName.ToLower()) || (TableGen.PrRFGArea.ToLower() == tableName.ToLower()) ||
                (TableGen.PrRFGBlendType.ToLower() == tableName.ToLower()) || (TableGen.PrRFGEquation.ToLower() == tableName.ToLower()) ||
                (TableGen.PrRFGPhase.ToLower() == tableName.ToLower()) || (TableGen.PrRFGQualityType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrRFGSeason.ToLower() == tableName.ToLower()) || (TableGen.PrScdTempType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrSettingType.ToLower() == tableName.ToLower()) || (TableGen.PrSettingDefault.ToLower() == tableName.ToLower()) ||
                (TableGen.PrSolutionStatus.ToLower() == tableName.ToLower()) || (TableGen.PrUnitType.ToLower() == tableName.ToLower()) ||
                (TableGen.PrVWBasis.ToLower() == tableName.ToLower()))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Each access returns a new DataColumn, which is required because a DataColumn can belong
        /// to only one DataTable; reusing one instance across tables would throw when it is added a
        /// second time.
        /// </summary>
        protected static DataColumn colSolutionID
        {
            get { return new DataColumn("SolutionID", typeof(int)); }
        }
        protected static DataColumn colCaseID
        {
            get { return new DataColumn("CaseID", typeof(int)); }
        }
        protected static DataColumn colPeriodID
        {
            get { return new DataColumn("PeriodID", typeof(int)); }
        }
        protected static DataColumn colModelID
        {
            get { return new DataColumn("ModelID", typeof(int)); }
        }
        protected static DataColumn colNodeID
        {
            get { return new DataColumn("NodeID", typeof(int)); }
        }
        protected static DataColumn colStreamID
        {
            get { return new DataColumn("StreamID", typeof(int)); }
        }
        /// <summary>
        /// Makes a string column with a length limit, e.g. colString("Name", 50) rejects values
        /// longer than 50 characters when they are assigned to a row.
        /// </summary>
        protected static DataColumn colString(String ColName, int Max)
        {
            return new DataColumn(ColName, typeof(string))
            {
                MaxLength = Max
            };
        }
    }
}
