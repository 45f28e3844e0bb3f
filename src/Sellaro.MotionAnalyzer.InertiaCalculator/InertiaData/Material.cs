/*
 * Loads material names and densities from a database file whose folder comes from the MADATAPATH
 * key in the PATHS section of MA.ini. The constructor stores the full path of the first .mdb file
 * in that folder whose name starts with EZdata; if there is none, it shows a message box and ends
 * the process. GetMaterialDensityCollection then reads the tblMaterial table into the instance
 * dictionary, keyed by material name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    public class Material
    {
        #region Members

        /// <summary>
        /// Maps a material name to its density, taken from the first column (string) and second
        /// column (double) of each row.
        /// </summary>
        private Dictionary<string, double> _materialDensityCollection;

        /// <summary>
        /// Static, so each constructor call overwrites the one path shared by all instances; it
        /// stays empty until a matching file is found.
        /// </summary>
        private static string _mediaPath = "";

        #endregion

        #region Constructors
        public Material()
        {
            _materialDensityCollection = new Dictionary<string, double>();
            INIFile file = new INIFile("MA.ini");
            string dataSourcePath = file.IniReadValue("PATHS", "MADATAPATH");
            string[] dbFiles = Directory.GetFiles(dataSourcePath + "\\", "*.mdb");
            bool dbFound = false;
            if (dbFiles != null && dbFiles.Length > 0)
            {
                foreach (string dbFilePath in dbFiles)
                {
                    FileInfo dbFile = new FileInfo(dbFilePath);
                    if (dbFile.Name.StartsWith("EZdata"))
                    {
                        _mediaPath = dbFile.FullName;
                        dbFound = true;
                        break;
                    }
                }
            }

            if (!dbFound)
            {
                MessageBox.Show("Motion Analyzer Database Not Found");
                Environment.Exit(0);
            }
        }
        #endregion

        #region Methods

        public Dictionary<string, double> GetMaterialDensityCollection()
        {
            // Each call reads the table again into the same dictionary; a name already present
            // makes Dictionary.Add throw, which FillMaterialCollection catches, so earlier entries
            // stay.
            FillMaterialCollection();
            return _materialDensityCollection;
        }

        private bool FillMaterialCollection()
        {
            bool success = true;
            OleDbDataReader myReader = null;
            OleDbConnection myConn = null;
            try
            {
                myConn = new OleDbConnection();
                myConn.ConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password='<DATABASE_PASSWORD>'; Data Source= '{0}'", _mediaPath);
                myConn.Open();
                OleDbCommand myCom = myConn.CreateCommand();
                myCom.CommandText = "SELECT * FROM tblMaterial";
                myReader = myCom.ExecuteReader();
                while (myReader.Read())
                {
                    string material = (string)myReader.GetValue(0);
                    double density = (double)myReader.GetValue(1);
                    _materialDensityCollection.Add(material, density);
                }
                myReader.Close();
                myConn.Close();
            }
            catch (Exception)
            {
                // Any failure while opening, querying or casting a column turns into a false
                // return; rows added before the failure stay in the dictionary.
                success = false;
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConn != null)
                {
                    myConn.Close();
                }
            }

            return success;
        }

        #endregion
    }
}
