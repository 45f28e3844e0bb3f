/*
 * Holds assembly-level inertia results and settings as named Parameter entries in two Hashtables.
 * One table holds numeric results and the view and inertia modes, and the other holds model axis
 * info. The default constructor fills both tables, and the copy constructor rebuilds the same keys
 * from another instance. GetParam searches the first table, then the second, and returns a new
 * Parameter built from the entry. SetParam calls EqualTo on the stored entry. InertiaDataManager
 * reads with GetParam, sets SIValue, then writes back with SetParam; a name in neither table reads
 * as null and is ignored on write.
 */
using System;
using Sellaro.MotionAnalyzer.Parameters;
using System.Collections;
using System.Xml.Serialization;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
	public class AssemblyParams:InertiaParams
	{
		/// <summary>
		/// Keys of _assemblyParamCollection; each string equals the name of its constant.
		/// </summary>
		public const string ASSEMBLY_CG_X = "ASSEMBLY_CG_X";
		public const string ASSEMBLY_CG_Y = "ASSEMBLY_CG_Y";
		public const string PRIMARY_INERTIA = "PRIMARY_INERTIA";
		public const string TOTAL_MASS = "TOTAL_MASS";
		public const string SECONDARY_INERTIA = "SECONDARY_INERTIA";
		public const string SECONDARY_MASS = "SECONDARY_MASS";
		public const string AXIS_SEPARATION = "AXIS_SEPARATION";
		public const string START_ANGLE = "START_ANGLE";
		public const string COG_ANGLE = "COG_ANGLE";

		/// <summary>
		/// Keys of _modelAxisInfoCollection, which is searched only when a name is not in the first
		/// table.
		/// </summary>
		public const string AXIS_NAME = "AXIS_NAME";
		public const string COMPONENT_NAME = "COMPONENT_NAME";
		public const string MECHANISM_NAME = "MECHANISM_NAME";

		/// <summary>
		/// VIEW_MODE_TYPE and INERTIA_MODE are keys, and the other four are text values those
		/// entries hold; the spelling PRIMAY is part of the stored value and stays as it is.
		/// </summary>
		public const string VIEW_MODE_TYPE = "VIEW_MODE_TYPE";
		public const string SIMPLE_MODE_SINGLE_ELEMENT = "SIMPLE_MODE_SINGLE_ELEMENT";
		public const string ADVANCED_MODE = "ADVANCED_MODE";
		public const string INERTIA_MODE = "INERTIA_MODE";
		public const string PRIMAY_INERTIA_MODE = "PRIMAY_INERTIA_MODE";
		public const string SECONDARY_INERTIA_MODE = "SECONDARY_INERTIA_MODE";

		/// <summary>
		/// The whole table can be replaced through AssemblyParamCollection, while SetParam updates
		/// its entries in place.
		/// </summary>
		Hashtable _assemblyParamCollection;
		[XmlIgnore]
		Hashtable _modelAxisInfoCollection;

		/// <summary>
		/// XmlSerializer skips this property; it could not serialize a Hashtable, which implements
		/// IDictionary.
		/// </summary>
		[XmlIgnore]
		public Hashtable AssemblyParamCollection
		{
			get { return _assemblyParamCollection; }
			set { _assemblyParamCollection = value; }
		}

		/// <summary>
		/// Both tables must exist before InitializeAssemblyParams runs, because it adds entries to
		/// each.
		/// </summary>
		public AssemblyParams()
		{
			_assemblyParamCollection = new Hashtable();
			_modelAxisInfoCollection = new Hashtable();

			InitializeAssemblyParams();
		}

		private void InitializeAssemblyParams()
		{
			Int32 unitID = 0;


			// Each numeric entry starts at 0 in the default unit that UnitData gives for its
			// quantity in the IPS_MASS unit system.
			unitID = UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(PRIMARY_INERTIA, new Parameter(0, UnitConst.INERTIA, unitID));

			unitID = UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(TOTAL_MASS, new Parameter(0, UnitConst.MASS, unitID));

			unitID = UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(SECONDARY_INERTIA, new Parameter(0, UnitConst.INERTIA, unitID));

			unitID = UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(SECONDARY_MASS, new Parameter(0, UnitConst.MASS, unitID));

			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(AXIS_SEPARATION, new Parameter(0, UnitConst.LINEAR_DISTANCE, unitID));

			unitID = UnitData.GetEntity(UnitConst.ANGULAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(START_ANGLE, new Parameter(0, UnitConst.ANGULAR_DISTANCE, unitID));

			// Text entries: the inertia mode starts on the primary mode, and the view mode on
			// single-element simple mode.
			_assemblyParamCollection.Add(INERTIA_MODE, new Parameter(PRIMAY_INERTIA_MODE));

			_assemblyParamCollection.Add(VIEW_MODE_TYPE, new Parameter(SIMPLE_MODE_SINGLE_ELEMENT));

			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(ASSEMBLY_CG_X, new Parameter(0, UnitConst.LINEAR_DISTANCE, unitID));

			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(ASSEMBLY_CG_Y, new Parameter(0, UnitConst.LINEAR_DISTANCE, unitID));

			unitID = UnitData.GetEntity(UnitConst.ANGULAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_assemblyParamCollection.Add(COG_ANGLE, new Parameter(0, UnitConst.ANGULAR_DISTANCE, unitID));

			// Axis, component and mechanism names start as "NA" until they are set.
			_modelAxisInfoCollection.Add(AXIS_NAME, new Parameter("NA"));
			_modelAxisInfoCollection.Add(COMPONENT_NAME, new Parameter("NA"));
			_modelAxisInfoCollection.Add(MECHANISM_NAME, new Parameter("NA"));

		}

		/// <summary>
		/// Does not call InitializeAssemblyParams, so no unit lookups run here. It re-adds exactly
		/// the eleven assembly keys and three axis keys listed above. A key added there must also
		/// be added here, or GetParam on a copy returns null for it.
		/// </summary>
		public AssemblyParams(AssemblyParams v)
		{
			_assemblyParamCollection = new Hashtable();

			// Each entry is a new Parameter built from the source's entry, not the source's object
			// itself.
			_assemblyParamCollection.Add(PRIMARY_INERTIA, new Parameter((Parameter)v._assemblyParamCollection[PRIMARY_INERTIA]));
			_assemblyParamCollection.Add(TOTAL_MASS, new Parameter((Parameter)v._assemblyParamCollection[TOTAL_MASS]));
			_assemblyParamCollection.Add(SECONDARY_INERTIA, new Parameter((Parameter)v._assemblyParamCollection[SECONDARY_INERTIA]));
			_assemblyParamCollection.Add(SECONDARY_MASS, new Parameter((Parameter)v._assemblyParamCollection[SECONDARY_MASS]));
			_assemblyParamCollection.Add(AXIS_SEPARATION, new Parameter((Parameter)v._assemblyParamCollection[AXIS_SEPARATION]));
			_assemblyParamCollection.Add(START_ANGLE, new Parameter((Parameter)v._assemblyParamCollection[START_ANGLE]));
			_assemblyParamCollection.Add(INERTIA_MODE, new Parameter((Parameter)v._assemblyParamCollection[INERTIA_MODE]));
			_assemblyParamCollection.Add(VIEW_MODE_TYPE, new Parameter((Parameter)v._assemblyParamCollection[VIEW_MODE_TYPE]));
			_assemblyParamCollection.Add(ASSEMBLY_CG_X, new Parameter((Parameter)v._assemblyParamCollection[ASSEMBLY_CG_X]));
			_assemblyParamCollection.Add(ASSEMBLY_CG_Y, new Parameter((Parameter)v._assemblyParamCollection[ASSEMBLY_CG_Y]));
			_assemblyParamCollection.Add(COG_ANGLE, new Parameter((Parameter)v._assemblyParamCollection[COG_ANGLE]));

			_modelAxisInfoCollection = new Hashtable();

			_modelAxisInfoCollection.Add(AXIS_NAME, new Parameter((Parameter)v._modelAxisInfoCollection[AXIS_NAME]));
			_modelAxisInfoCollection.Add(COMPONENT_NAME, new Parameter((Parameter)v._modelAxisInfoCollection[COMPONENT_NAME]));
			_modelAxisInfoCollection.Add(MECHANISM_NAME, new Parameter((Parameter)v._modelAxisInfoCollection[MECHANISM_NAME]));
		}

		/// <summary>
		/// Returns a new Parameter built from the entry rather than the stored object, so a change
		/// to the result only reaches this instance when it is passed back through SetParam.
		/// </summary>
		public IParameter  GetParam(string paramName)
		{
			IParameter param = null;

			// If a name were in both tables, the assembly table would win; an unknown name leaves
			// param null.
			if (_assemblyParamCollection.ContainsKey(paramName))
			{
				param = new Parameter((Parameter)_assemblyParamCollection[paramName]);
			}
			else if (_modelAxisInfoCollection.ContainsKey(paramName))
			{
				param = new Parameter((Parameter)_modelAxisInfoCollection[paramName]);
			}

			return param;
		}

		/// <summary>
		/// Keeps the stored object and calls EqualTo on it with paramValue; a name in neither table
		/// is ignored without error.
		/// </summary>
		public void  SetParam(string paramName, IParameter paramValue)
		{
			if (_assemblyParamCollection.ContainsKey(paramName))
			{
				((Parameter)_assemblyParamCollection[paramName]).EqualTo(paramValue);
			}
			else if (_modelAxisInfoCollection.ContainsKey(paramName))
			{
				((Parameter)_modelAxisInfoCollection[paramName]).EqualTo(paramValue);
			}
		}


	}
}
