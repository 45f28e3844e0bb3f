using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// This class is the logic container for units of an engineering parameter (distance, velocity...).
    /// It stores units in a hashtable with the the UnitID as the key and the Unit as the data element
    /// </summary>
    public class UnitEntity
    {
        //Member Variables & Constructor
        #region UnitEntity Vars & Constructor

        //container for units
        // key is the unit ID
        // data is an instance of Unit
        private Dictionary<int, Unit> _unitsCollection;
        private int _entityID;

        private IDbConnection _dbConnection;
        private int _defaultUnitID;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iEntityID"></param>
        /// <param name="iDataMedia"></param>
        public UnitEntity(int iEntityID, int iDataMedia, IDbConnection dbConnection)
        {
            // Units are loaded by the data-media switch below, so the collection must exist before
            // it runs.
            _unitsCollection = new Dictionary<int, Unit>();
            _entityID = iEntityID;
            _dbConnection = dbConnection;
            // Loading depends on iDataMedia; any value other than MS_ACCESS or SQL_SERVER throws,
            // and SQL_SERVER leaves the collection empty.
            switch (iDataMedia)
            {
                //local MS Access DB
                case UnitConst.MS_ACCESS:
                    FillHashTableAccess();
                    break;
                //MS SQL Server
                case UnitConst.SQL_SERVER:
                    FillHashTableSQLServer();
                    break;
                //data is not supported
                default:
                    throw new DataException("Data Media is not supported.");

            }

            // The default starts as the unit flagged as SI default; it stays -1 when no unit
            // carries that flag or nothing was loaded.
            _defaultUnitID = GetDefaultUnitID(UnitConst.SI_SYSTEM);

        }

        /// <summary>
        /// Reads every UNITS row of this entity through the shared connection passed to the
        /// constructor, so that connection must already be open.
        /// </summary>
        private void FillHashTableAccess()
        {
            OleDbDataReader myReader = null;
            try
            {
                OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = (OleDbConnection)_dbConnection;
                myCommand.CommandText = "SELECT * FROM UNITS WHERE UnitType = ?";
                // UnitType is matched as text padded to two digits, so entity 6 is queried as
                // "06".
                myCommand.Parameters.AddWithValue("@UnitType", String.Format("{0:00}", _entityID));
                myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    Unit unit = new Unit();
                    unit.EntityID = this._entityID;
                    // The unit ID column is text and is parsed, so a non-numeric value raises an
                    // exception here.
                    unit.UnitID = int.Parse((string)myReader.GetValue(1));
                    unit.UnitName = (String)myReader.GetValue(2);
                    unit.Conversion = (double)myReader.GetValue(3);
                    
                    // The three default flags are stored as small integers; any nonzero value
                    // counts as true.
                    unit.MetricDefault = myReader.GetInt16(6) != 0? true : false;
                    unit.SIDefault = myReader.GetInt16(7) != 0 ? true : false;
                    unit.ImperialDefault = myReader.GetInt16(8) != 0 ? true : false;

                    //add parameter unit to the Hashtable
                    _unitsCollection.Add(unit.UnitID, unit);
                }
                myReader.Close();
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
            }
 
        }

        /// <summary>
        /// Walks the dictionary in its enumeration order, so an index is only meaningful while the
        /// collection is unchanged. An index past the end returns the last unit, and an empty
        /// collection returns null.
        /// </summary>
        public Unit GetUnitAtIndex(int index)
        {
            System.Collections.IEnumerator myEnumerator = _unitsCollection.GetEnumerator();
            Unit unit = null;
            int count = 0;
            while (myEnumerator.MoveNext())
            {
                unit = ((KeyValuePair<int, Unit>)myEnumerator.Current).Value;
                if (count == index)
                {
                    break;
                }
                count++;
            }

            return unit;
        }

        private void FillHashTableSQLServer()
        {
        }

        private void FillHashTableXML()
        {
        }

        #endregion
        //Public Methods
        #region Public Methods
        /// <summary>
        /// returns the number of units in the widget array for each engineering parameter
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            // The count includes user units added after loading.
            return _unitsCollection.Count;
        }

        /// <summary>
        /// returns an instance of unit with the given unitID
        /// </summary>
        /// <param name="iUnitID"></param>
        /// <returns></returns>
        public Unit GetUnit(int iUnitID)
        {
            // Returns null rather than throwing when the ID is unknown, so callers that chain
            // .Conversion must first be sure the unit exists.
            Unit unit = null;
            if (_unitsCollection.ContainsKey(iUnitID))
            {
                unit = _unitsCollection[iUnitID];
            }
            return unit;
        }

        /// <summary>
        /// USER_DEFAULT returns the stored default. SI, imperial and metric return the first unit
        /// flagged for that system, or -1 when none is flagged or the system is unknown.
        /// </summary>
        public int GetDefaultUnitID(int iUnitSystem)
        {
            int unitID = -1;
            //user default
            if (iUnitSystem == UnitConst.USER_DEFAULT)
            {
                unitID = _defaultUnitID;
            }
            else
            {
                foreach (KeyValuePair<int, Unit> entry in _unitsCollection)
                {
                    switch (iUnitSystem)
                    {
                        case UnitConst.SI_SYSTEM:
                            if (entry.Value.SIDefault)
                            {
                                unitID = entry.Value.UnitID;
                            }
                            break;
                        case UnitConst.IMPERIAL_SYSTEM:
                            if (entry.Value.ImperialDefault)
                            {
                                unitID = entry.Value.UnitID;
                            }
                            break;
                        case UnitConst.METRIC_SYSTEM:
                            if (entry.Value.MetricDefault)
                            {
                                unitID = entry.Value.UnitID;
                            }
                            break;
                        default:
                            //not exist error
                            break;

                    }

                    //already found the default id
                    if (unitID != -1) //get out of the loop
                    {
                        // The first flagged unit wins, so when several carry a flag, the result
                        // depends on dictionary order.
                        break;
                    }
                }
            }

            return unitID;

        }


        /// <summary>
        /// Add User Unit to collection.
        /// </summary>
        /// <param name="strUnitName"></param>
        /// <param name="dConversion"></param>
        public void AddUserUnit(string strUnitName, double dConversion)
        {
            // The ID comes from the shared counter in UnitData, so every entity that receives a
            // unit in the same pass gets the same ID. Adding an ID that is already present throws.
            int userUnitID = UnitData.UserUnitID;
            Unit unit = new Unit(strUnitName, this._entityID, userUnitID, dConversion, false, false, false, true);
            //add user unit to the Hashtable
            _unitsCollection.Add(userUnitID, unit);

        }

        /// <summary>
        /// Uses a caller-chosen ID instead of the shared counter; a duplicate ID still throws.
        /// </summary>
        public void AddUserUnit(string strUnitName, double dConversion, int UserUnitID)
        {
            int userUnitID = UserUnitID;
            Unit unit = new Unit(strUnitName, this._entityID, userUnitID, dConversion, false, false, false, true);
            //add user unit to the Hashtable
            _unitsCollection.Add(userUnitID, unit);
        }


        /// <summary>
        /// remove user unit with its index.
        /// </summary>
        /// <param name="UserUnitID"></param>
        public void RemoveUserUnit(int UserUnitID)
        {
            // Removing an ID that is absent does nothing, which lets one ID be removed from every
            // entity without checking first.
            if (_unitsCollection.ContainsKey(UserUnitID))
            {
                _unitsCollection.Remove(UserUnitID);
                if (_defaultUnitID == UserUnitID)
                {
                    _defaultUnitID = GetDefaultUnitID(UnitConst.SI_SYSTEM);
                }
            }
        }

        /// <summary>
        /// Return a Unit Entity ID.
        /// </summary>
        /// <returns></returns>
        public int GetEntityID()
        {
            return this._entityID;
        }

        /// <summary>
        /// Check if this entity has an existing unit name.
        /// </summary>
        /// <param name="UnitName"></param>
        /// <returns></returns>
        public bool DoesUnitNameExist(String UnitName)
        {
            // Only loaded units are compared, since user units have IDs from USER_UNIT_ID upward;
            // a user unit with the same name does not count.
            foreach (KeyValuePair<int, Unit> entry in _unitsCollection)
            {
                if (entry.Value.UnitID < UnitConst.USER_UNIT_ID && entry.Value.UnitName == UnitName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Return Unit.
        /// </summary>
        /// <param name="UnitName"></param>
        /// <returns></returns>
        public Unit GetUnit(String UnitName)
        {
            // Unlike DoesUnitNameExist, user units are included here, and the first match in
            // dictionary order is returned.
            foreach (KeyValuePair<int, Unit> entry in _unitsCollection)
            {
                if (entry.Value.UnitName == UnitName)
                {
                    return entry.Value;
                }
            }
            return null;
        }

        public int DefaultUnitID
        {
            get
            {
                return _defaultUnitID;
            }
            set
            {
                // An ID that is not in the collection is ignored, so the default always names a
                // known unit once one has been set.
                if (_unitsCollection.ContainsKey(value))
                {
                    _defaultUnitID = value;
                }
            }
        }
 
        #endregion
    }
}
