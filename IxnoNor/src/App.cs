using System;
using System.IO;
using IxnoNor.DB.DataHelper;
using Xamarin.Forms;

namespace IxnoNor
{
    public class App : Application
    {
        static Database database;

        /// <summary>
        /// Opened on first use, on a file in the app's local data folder; the same one after.
        /// </summary>
        public static Database Database
        {
            get
            {
                if (database == null)
                {
                    database = new Database(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IxnoNor.db3"));
                }
                return database;
            }
        }

        public App()
        {
            MainPage = new Menu();
        }
    }
}
