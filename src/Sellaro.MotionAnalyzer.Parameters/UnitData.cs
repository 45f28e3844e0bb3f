using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.IO;

namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// Process-wide store of all unit entities. The static constructor finds the database and loads
    /// every entity once, before the first member is used.
    /// </summary>
    public static class UnitData
    {
        #region Entity ids
        // Other spellings the element classes use for UnitConst's entity ids; a count has no
        // entity (NO_UNIT).
        public enum BASIC_UNITS_INDEX
        {
            LENGTH = UnitConst.LINEAR_DISTANCE,
            MASS = UnitConst.MASS,
            MASS_DENSITY = UnitConst.DENSITY,
            MASS_INERTIA = UnitConst.INERTIA
        }
        public const int LENGTH = UnitConst.LINEAR_DISTANCE;
        public const int MASS = UnitConst.MASS;
        public const int MASS_DENSITY = UnitConst.DENSITY;
        public const int MOMENT_OF_INERTIA = UnitConst.INERTIA;
        public const int NUMERIC = UnitConst.NO_UNIT;
        #endregion

        private static int _mediaType;      
        private static string _mediaPath;       //physical path to where the data are. 

        private static Dictionary<int, UnitEntity> _entityCollection;          //private hashtable to store parameters
        /// <summary>
        /// Highest user-unit ID handed out so far; RemoveAllUserUnits clears every ID from 100 up
        /// to this value.
        /// </summary>
        private static int maxUserUnitID;
        /// <summary>
        /// Next user-unit ID. It starts at USER_UNIT_ID (100) so user units never overlap loaded
        /// unit IDs.
        /// </summary>
        private static int _userUnitID;

        /// <summary>
        /// When true, setting Parameter.UnitID converts the value to the entity's default unit
        /// instead of keeping the unit that was given.
        /// </summary>
        public static bool _setInDefaultUnit;
        /// <summary>
        /// Constructor
        /// </summary>
        static UnitData()
        {

            _mediaType = -1;
            _mediaPath = "";

            maxUserUnitID = -1;
            _userUnitID = UnitConst.USER_UNIT_ID;

            //Local DB for now
            _mediaType = UnitConst.MS_ACCESS;

            // The data folder comes from MA.ini, section PATHS, key MADATAPATH. IniReadValue
            // returns an empty string when the key is missing.
            INIFile iniFile = new INIFile("MA.ini");
            string database_Path = iniFile.IniReadValue("PATHS", "MADATAPATH");

            // The first .mdb file in that folder whose name begins with "EZdata" becomes the data
            // source.
            string[] mdbFiles = Directory.GetFiles(database_Path + @"\", "*.mdb");

            bool isFound = false;
            if (mdbFiles != null && mdbFiles.Length > 0)
            {
                foreach (string fName in mdbFiles)
                {
                    FileInfo file = new FileInfo(fName);

                    if (file.Name.StartsWith("EZdata"))
                    {
                        _mediaPath = file.FullName;
                        isFound = true;
                        break;
                    }
                }
            }

            // When no matching database file is found, this constructor throws, so every later use
            // of UnitData fails to initialize.
            if(!isFound)
            {
                throw new DataException("Motion Analyzer Database does not exist");
            }

            
            LoadUnits();
        }

        /// <summary>
        /// Load configure
        /// </summary>
        private static void LoadUnits()
        {
            // The dictionary is recreated on each call, so calling LoadUnits again discards all
            // user units and default choices.
            _entityCollection = new Dictionary<int, UnitEntity>();

            switch (_mediaType)
            {
                //local MS Access DB
                case UnitConst.MS_ACCESS:
                    FillHashTableAccess();
                    break;
                //input XML file
                case UnitConst.XML:
                    FillHashTableXML();
                    break;
                //MS SQL Server
                case UnitConst.SQL_SERVER:
                    FillHashTableSQLServer();
                    break;
                //data is not supported
                default:

                    throw new DataException("Data Media is not supported.");

            }
        }

        /// <summary>
        /// Fill up HashTable with MS Access.
        /// </summary>
        /// <returns></returns>
        private static bool FillHashTableAccess()
        {
            // Opens a connection of its own, creates one UnitEntity per distinct UnitType, then
            // closes the connection. Any failure is reported only through the returned false.
            bool isSucc = true;
            OleDbDataReader unit_reader = null;
            OleDbConnection unit_connection = null;
            try
            {
                //Retrieve the unit data 1. We need the list of distinct entities with units:
                unit_connection = new OleDbConnection();
                unit_connection.ConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password='DB_PASSWORD'; Data Source= '{0}'", _mediaPath);
                unit_connection.Open();


                OleDbCommand mycommand = unit_connection.CreateCommand();
                mycommand.CommandText = "SELECT DISTINCT UnitType FROM UNITS";
                unit_reader = mycommand.ExecuteReader();

                while (unit_reader.Read())
                {
                    // UnitType is stored as text, for example "06", and is parsed to an int key.
                    int entityID = int.Parse(unit_reader.GetString(0));
                    // Each entity reads its units through this connection while the outer reader
                    // is still open.
                    _entityCollection.Add(entityID, new UnitEntity(entityID, _mediaType, unit_connection));

                }

                unit_reader.Close();
                unit_connection.Close();
            }
            catch (Exception)
            {
                isSucc = false;
            }
            finally
            {
                if (unit_reader != null)
                {
                    unit_reader.Close();
                }
                if (unit_connection != null)
                {
                    unit_connection.Close();
                }
            }
            return isSucc;
        }

        /// <summary>
        /// Fill up HashTable from SQL server.
        /// </summary>
        /// <returns></returns>
        private static bool FillHashTableSQLServer()
        {

            return true;
        }

        /// <summary>
        /// Fill up HashTable from XML file.
        /// </summary>
        /// <returns></returns>
        private static bool FillHashTableXML()
        {

            return true;
        }


        /// <summary>
        /// Returns null for an unknown entity. Most callers here dereference the result directly,
        /// so the entity ID must be one that was loaded.
        /// </summary>
        public static UnitEntity GetEntity(int iEntityID)
        {
            UnitEntity entity = null;
            if (_entityCollection.ContainsKey(iEntityID))
            {
                entity = _entityCollection[iEntityID];
            }
            return entity;
        }

        /// <summary>
        /// The count covers only the entities that were found in the database.
        /// </summary>
        public static int GetEntityCount()
        {
            return _entityCollection.Count;
        }

        /// <summary>
        /// Add User-defined units to responding entity.  
        /// Use default SI units for the base unit.
        /// </summary>
        /// <param name="UserUnitName"></param>
        /// <param name="param"></param>
        /// <returns></returns> 
        public static int AddUserUnitsToRespEntity(String UserUnitName, Parameter param)
        {
            // An empty name or a value of zero returns -1 and adds nothing; zero is rejected
            // because the value becomes a divisor further on.
            if (UserUnitName == "" || param.NumericValue == 0)
            {
                return -1;
            }
            
            //Exceptions for any other entity are not yet done
            if (param.EntityID != UnitConst.LINEAR_DISTANCE && 
                param.EntityID != UnitConst.ANGULAR_DISTANCE &&
                param.EntityID != UnitConst.TIME)
            {
                // Only linear distance, angular distance and time can define a user unit; any
                // other entity returns -1.
                return -1;
            }

            //create base parameters with default value 
            Parameter First = new Parameter();
            // The base quantity defaults to time in its SI default unit, so derived units such as
            // velocity are built against SI time.
            First.EntityID = UnitConst.TIME;
            First.UnitID = UnitData.GetEntity(UnitConst.TIME).GetDefaultUnitID(UnitConst.SI_SYSTEM);

            return AddUserUnitsToRespEntity(UserUnitName, param, First);
        }
        
        /// <summary>
        /// Add User-defined units to responding entity.
        /// </summary>
        /// <param name="UserUnitName"></param>
        /// <param name="param"></param>
        /// <param name="paramBaseArray"></param>
        /// <returns></returns>
        public static int AddUserUnitsToRespEntity(String UserUnitName, Parameter param, params Parameter[] paramBaseArray)
        {
            //first check if the two html widget are in fact set before calling database
            if (UserUnitName == "" || param.NumericValue == 0)
            {
                return -1;
            }

            //Exceptions for any other entity are not yet done
            if (param.EntityID != UnitConst.LINEAR_DISTANCE &&
                param.EntityID != UnitConst.ANGULAR_DISTANCE &&
                param.EntityID != UnitConst.TIME)
            {
                return -1;
            }

            //Compute the user-defined unit

            //Convert the given value to "Motion Analyzer default unit of measure"
            int UnitID = param.UnitID;
            // Example: a user unit defined as 5 units of a unit whose factor is 1000 gets a factor
            // of 1000 / 5 = 200.
            double conversionToDefUnits = UnitData.GetEntity(param.EntityID).GetUnit(UnitID).Conversion;

            //Compute the conversion factor of the user unit
            double conversion = conversionToDefUnits / param.NumericValue;

            //Create and add the user defined unit to the entity
            UnitData.GetEntity(param.EntityID).AddUserUnit(UserUnitName, conversion);

            //ratio between the SI default unit and the user unit
            UnitID = UnitData.GetEntity(param.EntityID).GetDefaultUnitID(UnitConst.SI_SYSTEM);
            conversionToDefUnits = UnitData.GetEntity(param.EntityID).GetUnit(UnitID).Conversion;
            // def2User is the number of user units in one SI default unit. With an SI factor of 1
            // and a user factor of 200, def2User = 1 / 200 = 0.005.
            double def2User = conversionToDefUnits / conversion;

            OleDbDataReader myReader = null;
            OleDbConnection myConnection = null;

            //then, invoke the extra entities to create an own unit for this package
            try
            {
                myConnection = new OleDbConnection();
                myConnection.ConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password='DB_PASSWORD'; Data Source= '{0}'", _mediaPath);
                myConnection.Open();

                OleDbCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "SELECT * FROM tblUnitConversions WHERE UnitType = ?";
                myCommand.Parameters.AddWithValue("@UnitType", String.Format("{0:00}", param.EntityID));

                // Each base parameter reruns the same query. All units derived for one base share
                // the current value of _userUnitID, and the counter then advances by one.
                foreach (Parameter pBaseParam in paramBaseArray)
                {
                    myReader = myCommand.ExecuteReader();

                    int paramBaseEntityId = pBaseParam.EntityID;
                    int paramBaseUnitId = pBaseParam.UnitID;
                    // The base unit's name replaces "BU" in the naming pattern, and the user
                    // unit's name replaces "UU".
                    string paramBaseUserUnit = UnitData.GetEntity(paramBaseEntityId).GetUnit(paramBaseUnitId).UnitName;
                    double conversionBase = UnitData.GetEntity(paramBaseEntityId).GetUnit(UnitData.GetEntity(paramBaseEntityId).GetDefaultUnitID(UnitConst.SI_SYSTEM)).Conversion;
                    // def2Base is the number of base units in one SI default base unit, worked out
                    // like def2User.
                    double def2Base = conversionBase / UnitData.GetEntity(paramBaseEntityId).GetUnit(paramBaseUnitId).Conversion;

                    //newMethod start
                    while (myReader.Read())
                    {
                        //read values from the tblUnitConversions
                        int entityId = int.Parse(myReader.GetString(1));
                        // The columns are read by position: 1 is the target entity, 2 the exponent
                        // of the user unit, 3 the naming pattern, 4 the exponent of the base unit.
                        string expr = myReader.GetString(3);
                        int baseExponent = myReader.GetInt16(2);
                        int secExponent = myReader.GetInt16(4);

                        string derivedUnitName = expr.Replace("UU", UserUnitName);
                        derivedUnitName = derivedUnitName.Replace("BU", paramBaseUserUnit);

                        UnitID = UnitData.GetEntity(entityId).GetDefaultUnitID(UnitConst.SI_SYSTEM);
                        conversionToDefUnits = UnitData.GetEntity(entityId).GetUnit(UnitID).Conversion;
                        // Example: for target = user^1 · base^-1, with an SI target factor of 1,
                        // def2User 0.005 and def2Base 1, the factor is 1 / (0.005 · 1) = 200.
                        conversion = conversionToDefUnits / (Math.Pow(def2User, baseExponent) * Math.Pow(def2Base, secExponent));

                        //now add to the corresponding entity
                        UnitData.GetEntity(entityId).AddUserUnit(derivedUnitName, conversion);
                    }
                    //newMethod end

                    if (maxUserUnitID < _userUnitID)
                    {
                        maxUserUnitID = _userUnitID;
                    }

                    _userUnitID++;
                    myReader.Close();
                }
                myReader.Close();
                myConnection.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }

            // The counter has moved past every base, so subtracting the base count gives back the
            // ID used for the first base. With 100 and one base: 101 − 0 − 1 = 100.
            return (_userUnitID - (paramBaseArray.Length-1)-1);
        }

        /// <summary>
        /// Add User-defined units to responding entity.  
        /// Use default SI units for the base unit.
        /// </summary>
        /// <param name="UserUnitName"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static int AddUserUnitsToRespEntity(String UserUnitName, Parameter param, int UserUnitID)
        {
            //first check if the two html widget are in fact set before calling database
            if (UserUnitName == "" || param.NumericValue == 0)
            {
                return -1;
            }

            //Exceptions for any other entity are not yet done
            if (param.EntityID != UnitConst.LINEAR_DISTANCE &&
                param.EntityID != UnitConst.ANGULAR_DISTANCE &&
                param.EntityID != UnitConst.TIME)
            {
                return -1;
            }

            //create base parameters with default value 
            Parameter First = new Parameter();
            First.EntityID = UnitConst.TIME;
            // As in the overload without an ID, the base defaults to time in its SI default unit.
            First.UnitID = UnitData.GetEntity(UnitConst.TIME).GetDefaultUnitID(UnitConst.SI_SYSTEM);

            return AddUserUnitsToRespEntity(UserUnitName, param, UserUnitID, First);
        }

        /// <summary>
        /// Add User-defined units to responding entity.  
        /// </summary>
        /// <param name="UserUnitName"></param>
        /// <param name="param"></param>
        /// <param name="paramBaseArray"></param>
        /// <returns></returns>
        public static int AddUserUnitsToRespEntity(String UserUnitName, Parameter param, int UserUnitID, params Parameter[] paramBaseArray)
        {
            //first check if the two html widget are in fact set before calling database
            if (UserUnitName == "" || param.NumericValue == 0)
            {
                return -1;
            }

            //Exceptions for any other entity are not yet done
            if (param.EntityID != UnitConst.LINEAR_DISTANCE &&
                param.EntityID != UnitConst.ANGULAR_DISTANCE &&
                param.EntityID != UnitConst.TIME)
            {
                return -1;
            }

            //Compute the user-defined unit

            //Convert the given value to "Motion Analyzer default unit of measure"
            int UnitID = param.UnitID;
            double conversionToDefUnits = UnitData.GetEntity(param.EntityID).GetUnit(UnitID).Conversion;

            //Compute the conversion factor of the user unit
            double conversion = conversionToDefUnits / param.NumericValue;

            //Create and add the user defined unit to the entity
            UnitData.GetEntity(param.EntityID).AddUserUnit(UserUnitName, conversion, UserUnitID);

            //ratio between the SI default unit and the user unit
            UnitID = UnitData.GetEntity(param.EntityID).GetDefaultUnitID(UnitConst.SI_SYSTEM);
            conversionToDefUnits = UnitData.GetEntity(param.EntityID).GetUnit(UnitID).Conversion;
            double def2User = conversionToDefUnits / conversion;

            OleDbDataReader myReader = null;
            OleDbConnection myConnection = null;

            //then, invoke the extra entities to create an own unit for this package
            try
            {
                myConnection = new OleDbConnection();
                myConnection.ConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password='DB_PASSWORD'; Data Source= '{0}'", _mediaPath);
                myConnection.Open();

                OleDbCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "SELECT * FROM tblUnitConversions WHERE UnitType = ?";
                myCommand.Parameters.AddWithValue("@UnitType", String.Format("{0:00}", param.EntityID));

                int currentUserUnitID = UserUnitID;

                foreach (Parameter pBaseParam in paramBaseArray)
                {
                    myReader = myCommand.ExecuteReader();

                    int paramBaseEntityId = pBaseParam.EntityID;
                    int paramBaseUnitId = pBaseParam.UnitID;
                    string paramBaseUserUnit = UnitData.GetEntity(paramBaseEntityId).GetUnit(paramBaseUnitId).UnitName;
                    double conversionBase = UnitData.GetEntity(paramBaseEntityId).GetUnit(UnitData.GetEntity(paramBaseEntityId).GetDefaultUnitID(UnitConst.SI_SYSTEM)).Conversion;
                    double def2Base = conversionBase / UnitData.GetEntity(paramBaseEntityId).GetUnit(paramBaseUnitId).Conversion;

                    //newMethod start
                    while (myReader.Read())
                    {
                        //read values from the tblUnitConversions
                        int entityId = int.Parse(myReader.GetString(1));
                        string expr = myReader.GetString(3);
                        int baseExponent = myReader.GetInt16(2);
                        int secExponent = myReader.GetInt16(4);

                        string derivedUnitName = expr.Replace("UU", UserUnitName);
                        derivedUnitName = derivedUnitName.Replace("BU", paramBaseUserUnit);

                        UnitID = UnitData.GetEntity(entityId).GetDefaultUnitID(UnitConst.SI_SYSTEM);
                        conversionToDefUnits = UnitData.GetEntity(entityId).GetUnit(UnitID).Conversion;
                        conversion = conversionToDefUnits / (Math.Pow(def2User, baseExponent) * Math.Pow(def2Base, secExponent));

                        //now add to the corresponding entity
                        UnitData.GetEntity(entityId).AddUserUnit(derivedUnitName, conversion, currentUserUnitID);
                    }
                    //newMethod end
                    currentUserUnitID++;

                    // maxUserUnitID must reach every ID in use so that RemoveAllUserUnits clears
                    // them.
                    if (maxUserUnitID < currentUserUnitID)
                    {
                        maxUserUnitID = currentUserUnitID;
                    }

                    // Moves the shared counter past the caller's ID, so later counter-based adds
                    // do not reuse it.
                    if (_userUnitID < UserUnitID + 1)
                    {
                        _userUnitID = UserUnitID + 1;
                    }

                    myReader.Close();
                }
                myReader.Close();
                myConnection.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }

            // Returns the caller's ID unchanged, even if a step inside the try block failed.
            return UserUnitID;
        }

        /// <summary>
        /// Update User-defined units to responding entity.  
        /// Use default SI units for the base unit.
        /// </summary>
        /// <param name="UserUnitID"></param>
        /// <param name="UserUnitName"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static void UpdateUserUnitsDataInRespEntity(int UserUnitID, String UserUnitName, Parameter param)
        {
            //first check if the two html widget are in fact set before calling database
            if (UserUnitName == "" || param.NumericValue == 0)
            {
                return;
            }

            //Exceptions for any other entity are not yet done
            if (param.EntityID != UnitConst.LINEAR_DISTANCE &&
                param.EntityID != UnitConst.ANGULAR_DISTANCE &&
                param.EntityID != UnitConst.TIME)
            {
                return;
            }

            //create base parameters with default value 
            Parameter First = new Parameter();
            First.EntityID = UnitConst.TIME;
            First.UnitID = UnitData.GetEntity(UnitConst.TIME).GetDefaultUnitID(UnitConst.SI_SYSTEM);

            UpdateUserUnitsDataInRespEntity(UserUnitID, UserUnitName, param, First);
        }

        /// <summary>
        /// Update User-defined units to responding entity.  
        /// </summary>
        /// <param name="UserUnitID"></param>
        /// <param name="UserUnitName"></param>
        /// <param name="param"></param>
        /// <param name="paramBase"></param>
        /// <returns></returns>
        public static void UpdateUserUnitsDataInRespEntity(int UserUnitID, String UserUnitName, Parameter param, Parameter paramBase)
        {
            //first check if the two html widget are in fact set before calling database
            if (UserUnitName == "" || param.NumericValue == 0)
            {
                return;
            }

            //Exceptions for any other entity are not yet done
            if (param.EntityID != UnitConst.LINEAR_DISTANCE &&
                param.EntityID != UnitConst.ANGULAR_DISTANCE &&
                param.EntityID != UnitConst.TIME)
            {
                return;
            }

            //Compute the user-defined unit

            //Convert the given value to "Motion Analyzer default unit of measure"
            int UnitID = param.UnitID;
            double conversionToDefUnits = UnitData.GetEntity(param.EntityID).GetUnit(UnitID).Conversion;

            //Compute the conversion factor of the user unit
            double conversion = conversionToDefUnits / param.NumericValue;

            //Create the user defined unit to the entity
            UnitData.GetEntity(param.EntityID).GetUnit(UserUnitID).UnitName = UserUnitName;
            UnitData.GetEntity(param.EntityID).GetUnit(UserUnitID).Conversion = conversion;

            //ratio between the SI default unit and the user unit
            UnitID = UnitData.GetEntity(param.EntityID).GetDefaultUnitID(UnitConst.SI_SYSTEM);
            conversionToDefUnits = UnitData.GetEntity(param.EntityID).GetUnit(UnitID).Conversion;
            double def2User = conversionToDefUnits / conversion;

            int paramBaseEntityId = paramBase.EntityID;
            int paramBaseUnitId = paramBase.UnitID;
            string paramBaseUserUnit = UnitData.GetEntity(paramBaseEntityId).GetUnit(paramBaseUnitId).UnitName;
            double conversionBase = UnitData.GetEntity(paramBaseEntityId).GetUnit(UnitData.GetEntity(paramBaseEntityId).GetDefaultUnitID(UnitConst.SI_SYSTEM)).Conversion;
            double def2Base = conversionBase / UnitData.GetEntity(paramBaseEntityId).GetUnit(paramBaseUnitId).Conversion;

            OleDbDataReader myReader = null;
            OleDbConnection myConnection = null;

            //then, invoke the extra entities to create an own unit for this package
            try
            {
                myConnection = new OleDbConnection();
                myConnection.ConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password='DB_PASSWORD'; Data Source= '{0}'", _mediaPath);
                myConnection.Open();


                OleDbCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "SELECT * FROM tblUnitConversions WHERE UnitType = ?";
                myCommand.Parameters.AddWithValue("@UnitType", String.Format("{0:00}", param.EntityID));
                myReader = myCommand.ExecuteReader();

                //newMethod start
                while (myReader.Read())
                {
                    //read values from the tblUnitConversions
                    int entityId = int.Parse(myReader.GetString(1));
                    string expr = myReader.GetString(3);
                    int baseExponent = myReader.GetInt16(2);
                    int secExponent = myReader.GetInt16(4);

                    string derivedUnitName = expr.Replace("UU", UserUnitName);
                    derivedUnitName = derivedUnitName.Replace("BU", paramBaseUserUnit);

                    UnitID = UnitData.GetEntity(entityId).GetDefaultUnitID(UnitConst.SI_SYSTEM);
                    conversionToDefUnits = UnitData.GetEntity(entityId).GetUnit(UnitID).Conversion;
                    // Same formula as when the unit was added, so an unchanged input gives back
                    // the same factor.
                    conversion = conversionToDefUnits / (Math.Pow(def2User, baseExponent) * Math.Pow(def2Base, secExponent));

                    //now add to the corresponding entity

                    UnitData.GetEntity(entityId).GetUnit(UserUnitID).UnitName = derivedUnitName;
                    UnitData.GetEntity(entityId).GetUnit(UserUnitID).Conversion = conversion;

                }
                //newMethod end

                myReader.Close();
                myConnection.Close();
            }
            catch (Exception)
            {

            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }
        }

        /// <summary>
        /// Remove user-defined units to responding entity.  
        /// </summary>
        /// <param name="UserUnitID"></param>
        /// <returns></returns>
        public static void RemoveUserUnitsDataInRespEntity(int UserUnitID)
        {
            // The ID is removed from every entity, so the user unit and all units derived from it
            // go together.
            foreach (KeyValuePair<int, UnitEntity> entry in _entityCollection)
            {
                entry.Value.RemoveUserUnit(UserUnitID);
            }
        }

        /// <summary>
        /// Clears every ID from USER_UNIT_ID to the highest ever used, then resets the counter.
        /// maxUserUnitID is kept, so a later call clears the same range again.
        /// </summary>
        public static void RemoveAllUserUnits()
        {
            for (int i = UnitConst.USER_UNIT_ID; i <= maxUserUnitID; i++)
            {
                foreach (KeyValuePair<int, UnitEntity> entry in _entityCollection)
                {
                    entry.Value.RemoveUserUnit(i);
                }
            }

            _userUnitID = UnitConst.USER_UNIT_ID;
        }

        /// <summary>
        /// Get User Unit ID.
        /// </summary>
        public static int UserUnitID
        {
            get
            {
                return _userUnitID;
            }
        }

        /// <summary>
        /// Keys are entity IDs and values are unit IDs. Unknown entities are skipped, and unknown
        /// units are ignored by the DefaultUnitID setter.
        /// </summary>
        public static void SetEntityDefaultUnits(Dictionary<int, int> UnitsDefaults)
        {
            foreach (KeyValuePair<int, int> unit_default in UnitsDefaults)
            {
                if (_entityCollection.ContainsKey(unit_default.Key))
                {
                    _entityCollection[unit_default.Key].DefaultUnitID = unit_default.Value;
                }
            }
        }
    }

}
