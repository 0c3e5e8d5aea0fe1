namespace Skeleton.Mobile.Framework.Data.SQLitePCL.DatabaseRepositories
{
    public class DatabaseRepository
    {
        /// <summary>
        /// Writes cached connection data to the database file before it is attached to an error
        /// report. The framework keeps no database connection here, so there is nothing to write.
        /// </summary>
        public static void CommitDatabaseCache()
        {
        }
    }
}
