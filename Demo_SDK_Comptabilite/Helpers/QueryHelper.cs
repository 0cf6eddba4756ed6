namespace Demo_SDK_Comptabilite.Helpers
{
    /// <summary>
    /// This class contains the data changed queries helper.
    /// </summary>
    public static class QueryHelper
    {
        #region Accounting plan queries
        /// <summary>
        /// Request a grouping account.
        /// </summary>
        public const string Accounts_SQLServer = "SELECT AccountNumber, FullName "
                                               + "FROM Account "
                                               + "ORDER BY AccountNumber asc";

        /// <summary>
        /// Request a debit/credit account.
        /// </summary>
        public const string DetailsAccounts_SQLServer = "SELECT AccountNumber, FullName "
                                                      + "FROM Account "
                                                      + "WHERE GeneralType=0 "
                                                      + "ORDER BY AccountNumber asc";
        #endregion

        #region Journals queries
        /// <summary>
        /// Request a journal.
        /// </summary>
        public const string Journals_SQLServer = "SELECT Code, Description "
                                               + "FROM Journal "
                                               + "ORDER BY Code asc";
        #endregion

        #region Accouting years queries
        /// <summary>
        /// Request an accounting year.
        /// </summary>
        public const string AccountingYears_SQLServer = "SELECT StartingDate, EndingDate, Name "
                                                      + "FROM AccountingYear "
                                                      + "ORDER BY StartingDate asc";
        #endregion
    }
}
