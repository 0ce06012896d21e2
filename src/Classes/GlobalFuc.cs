/*
 * Supplies application-wide values through two singletons that are created on first use. GlobalVar
 * holds fixed descriptive strings such as the app name. GlobalFuc builds the database file name
 * from that name and finds the executable's folder, and together these give the database location
 * used by DBHelper.
 */
using System;
using System.IO;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace RalriRel.Classes
{
    internal class GlobalFuc
    {
        #region Singleton instance

        private GlobalFuc()
        {
        }

        private static GlobalFuc instance;

        public static GlobalFuc Instance
        {
            // The instance is made on the first read and the same object is returned afterwards;
            // the private constructor keeps other code from creating another.
            get { return instance ?? (instance = new GlobalFuc()); }
        }

        #endregion

        #region Get Database name

        /// <summary>
        /// Spaces are removed from the app name, so "RalriRel" gives "RalriRel_db.db".
        /// </summary>
        public string GetDBName()
        {
            return GlobalVar.Instance.AppName.Replace(" ", "") + "_db.db";
        }
        #endregion

        #region Current Application Path
        public string GetAppPath()
        {
            // This uses the folder of the running executable, not the working directory, so paths
            // built on it don't change with where the program was started from.
            return Path.GetDirectoryName(Application.ExecutablePath);
        }
        #endregion

    }

    internal class GlobalVar
    {
        #region variable

        public string AppName = "RalriRel";
        public string AppVersion = "0.1";
        public string DeveloperName = "Mellefen";
        public string PublisherName = "ABC Company";
        public string ContactEmail = "contact@mail.example";
        public string ContactNumber = "5550100199";

        private GlobalVar()
        {
            
        }

        #region Create Singleton instance

        private static GlobalVar instance;

        public static GlobalVar Instance
        {
            get { return instance ?? (instance = new GlobalVar()); }
        }

        #endregion

        #endregion
    }
}
