using System;


using Infragistics.Win.UltraWinGrid;



namespace VirtualTrainer
{
    /// <summary>

    /// Sums the time-of-day values of a grid column as a TimeSpan.

    /// </summary>

    public class TimeCalc :ICustomSummaryCalculator

    {

        private int flag=0;



        public TimeSpan totalValue;



        public TimeCalc()

        {

        }



        #region ICustomSummaryCalculator Members



        public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            totalValue = TimeSpan.Zero;
        }

        /// <summary>
        /// Adds only the time-of-day part of each cell; the date and milliseconds are dropped.
        /// Empty or null cells are skipped.
        /// </summary>
        public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)

        {

            object cellValue = row.Cells[summarySettings.SourceColumn].Value;

            if (cellValue == null || cellValue is DBNull)
                return;

            DateTime t1 =(DateTime)cellValue;



            // BeginCustomSummary resets totalValue, so each summary pass sums only its own rows.
            // Example: 01:30:00 plus 02:45:30 gives 04:15:30.
            totalValue=totalValue+new TimeSpan(0,t1.Hour,t1.Minute,t1.Second);



    

        }



        public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)

        {

            // The result is a TimeSpan, so totals past 24 hours show as days, for example
            // 1.02:00:00.
            return totalValue;

        }



        #endregion

    }

}
