/*
 * Defines an Element for an imported part whose parameters live in _paramCollection.
 * ComputeInertia returns true and changes nothing, so values stay as stored. The default
 * constructor fills the table with zeroed numeric entries in IPS_MASS default units, plus text
 * entries. GetClone goes through the copy constructor, which runs the base copy and then adds the
 * part-specific keys. For QUANTITY, SOLIDWORKS_FILE_PATH and SELECTED_AXIS, the copy falls back to
 * the default-constructor values when the source table lacks them.
 */
using System;
using Sellaro.MotionAnalyzer.Parameters;
using System.Collections;


namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
	[Serializable]
	public class SolidWorksElement: Element
	{
		public SolidWorksElement()
		{
			InitializeSolidWorksParameters();
		}

		private void InitializeSolidWorksParameters()
		{
			// A new table is created here, so each key below is added exactly once; Hashtable.Add
			// would throw ArgumentException on a repeated key.
			_paramCollection = new Hashtable();

			_isAdditive = true;
			_trace = new Trace();

			Int32 unitID;
			unitID = UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(MASS,              new Parameter(0, UnitConst.MASS, unitID));               // 1

			unitID = UnitData.GetEntity(UnitConst.DENSITY).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(DENSITY,           new Parameter(0, UnitConst.DENSITY, unitID));              // 2

			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(CG_X,              new Parameter(0, UnitConst.LINEAR_DISTANCE, unitID));               // 3

			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(CG_Y,              new Parameter(0, UnitConst.LINEAR_DISTANCE, unitID));               // 4

			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(CG_Z,              new Parameter(0, UnitConst.LINEAR_DISTANCE, unitID));               // 5

			_paramCollection.Add(MATERIAL,          new Parameter("Material"));                 // 6

			unitID = UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(ELEMENT_PRIMARY_INERTIA,        new Parameter(0, UnitConst.INERTIA, unitID));     // 7

			// unitID still holds the inertia unit looked up just above, so both inertia entries
			// share that unit.
			_paramCollection.Add(ELEMENT_SECONDARY_INERTIA,        new Parameter(0, UnitConst.INERTIA, unitID));     // 7
			
			_paramCollection.Add(ELEMENT_TYPE,                   new Parameter(SOLIDWORKS_ELEMENT));               // 8

			_paramCollection.Add(ELEMENT_NAME,                   new Parameter("SolidWorksElement"));        // 9

			// One imported part; a count has no unit.
			_paramCollection.Add(QUANTITY,                       new Parameter(1.0, UnitConst.NO_UNIT, -1));

			// Length, volume and surface area start at 0.0 in their IPS_MASS default units.
			unitID = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(LENGTH,		new Parameter(0.0, UnitConst.LINEAR_DISTANCE, unitID));

			unitID = UnitData.GetEntity(UnitConst.VOLUME).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(VOLUME,		new Parameter(0.0, UnitConst.VOLUME, unitID));

			unitID = UnitData.GetEntity(UnitConst.AREA).GetDefaultUnitID((Int32)(UnitSystem.IPS_MASS));
			_paramCollection.Add(SURFACE_AREA,	new Parameter(0.0, UnitConst.AREA, unitID));

			// Starts empty, the same value the copy constructor gives a source without this key.
			_paramCollection.Add(SOLIDWORKS_FILE_PATH, new Parameter(""));

			// The Z axis is the default selection in both constructors.
			_paramCollection.Add(SELECTED_AXIS, new Parameter(SELECTED_AXIS_Z));
		}

		/// <summary>
		/// Returns true without touching any parameter, so InertiaDataManager.UpdateElement leaves
		/// this element's inertia values as they were stored.
		/// </summary>
		public override bool ComputeInertia()
		{
			return true;
		}

		/// <summary>
		/// Keys added only by this subclass, on top of the keys shared with the base Element.
		/// </summary>
		public const string LENGTH = "LENGTH";
		public const string VOLUME = "VOLUME";
		public const string SURFACE_AREA = "SURFACE_AREA";
		public const string SOLIDWORKS_FILE_PATH = "SOLIDWORKS_FILE_PATH";
		public const string SELECTED_AXIS = "SELECTED_AXIS";

		/// <summary>
		/// Values that the SELECTED_AXIS entry can hold.
		/// </summary>
		public const string SELECTED_AXIS_X = "SELECTED_AXIS_X";
		public const string SELECTED_AXIS_Y = "SELECTED_AXIS_Y";
		public const string SELECTED_AXIS_Z = "SELECTED_AXIS_Z";

		/// <summary>
		/// base(v) runs first, and the keys added below must not already be in the base copy, or
		/// Hashtable.Add throws ArgumentException.
		/// </summary>
		public SolidWorksElement(SolidWorksElement v) : base(v)
		{
			// LENGTH, VOLUME and SURFACE_AREA are read without a presence check, unlike the keys
			// after them.
			_paramCollection.Add(LENGTH, new Parameter((Parameter)v._paramCollection[LENGTH]));
			_paramCollection.Add(VOLUME, new Parameter((Parameter)v._paramCollection[VOLUME]));
			_paramCollection.Add(SURFACE_AREA, new Parameter((Parameter)v._paramCollection[SURFACE_AREA]));
			// A source without QUANTITY gets 1.0 with no unit, matching the default constructor.
			_paramCollection.Add(QUANTITY, v._paramCollection.ContainsKey(QUANTITY) ? new Parameter((Parameter)v._paramCollection[QUANTITY]) : new Parameter(1.0, UnitConst.NO_UNIT, -1));

			if (v._paramCollection.ContainsKey(SOLIDWORKS_FILE_PATH))
			{
				_paramCollection.Add(SOLIDWORKS_FILE_PATH, new Parameter((Parameter)v._paramCollection[SOLIDWORKS_FILE_PATH]));
			}
			else
			{
				// Need to prevent assertion exception being thrown for old files. No file is
				// linked then.
				_paramCollection.Add(SOLIDWORKS_FILE_PATH, new Parameter(""));
			}

			// Same fallback as the default constructor, so a source without this key gets the Z
			// axis.
			if (v._paramCollection.ContainsKey(SELECTED_AXIS))
			{
				_paramCollection.Add(SELECTED_AXIS, new Parameter((Parameter)v._paramCollection[SELECTED_AXIS]));
			}
			else
			{
				// Need to prevent assertion exception being thrown for old files.
				_paramCollection.Add(SELECTED_AXIS, new Parameter(SELECTED_AXIS_Z));
			}
		}

		/// <summary>
		/// Builds through the copy constructor, so cloning through an Element reference keeps the
		/// subclass and its extra keys; InertiaDataManager's copy constructor and edit methods rely
		/// on GetClone.
		/// </summary>
		public override Element GetClone()
		{
			return new SolidWorksElement(this);
		}
	}
}
