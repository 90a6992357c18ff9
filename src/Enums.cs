namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Aggregate function constants
	/// </summary>
	public enum AggregateFunctions
	{
		/// <summary>
		/// Members take implicit values from zero in this order, so inserting or reordering changes
		/// values the control receives.
		/// </summary>
		DCSum,
		DCCount,
		DCAvg,
		DCMax,
		DCMin,
		DCStDev,
		DCStDevP,
		DCVar,
		DCVarP,
	}

	/// <summary>
	/// AlignmentConstants enumeration.
	/// </summary>
	[Guid("0913D320-CA4E-3000-A894-00A0C90F29FC")]
	public enum AlignmentConstants
	{
		/// <summary>
		/// Left/Top
		/// </summary>
		DCLeftTop,
		/// <summary>
		/// Center/Top
		/// </summary>
		DCCenterTop,
		/// <summary>
		/// Right/Top
		/// </summary>
		DCRightTop,
		/// <summary>
		/// Left/Center
		/// </summary>
		DCLeftCenter,
		/// <summary>
		/// Center/Center
		/// </summary>
		DCCenterCenter,
		/// <summary>
		/// Right/Center
		/// </summary>
		DCRightCenter,
		/// <summary>
		/// Left/Bottom
		/// </summary>
		DCLeftBottom,
		/// <summary>
		/// Center/Bottom
		/// </summary>
		DCCenterBottom,
		/// <summary>
		/// Right/Bottom
		/// </summary>
		DCRightBottom,
	}

	/// <summary>
	/// BorderStyleConstants
	/// </summary>
	public enum BorderStyleConstants
	{
		/// <summary>
		/// No border
		/// </summary>
		DCNoBorder,
		/// <summary>
		///  Fixed single-line border 
		/// </summary>
		DCFixedSingle,
	}

	/// <summary>
	/// CursorStyles
	/// </summary>
	public enum CursorStyles
	{
		/// <summary>
		/// Implicit values 0 and 1; keep the order.
		/// </summary>
		DCLight,
		DCHeavy,
	}

	/// <summary>
	/// DCConnectTypes enumeration.
	/// </summary>
	public enum DCConnectTypes
	{
		/// <summary>
		/// Values 0 to 6 follow declaration order.
		/// </summary>
		DCCT_CONTROL,
		DCCT_DAO,
		DCCT_RDO,
		DCCT_ODBC,
		DCCT_BDE,
		DCCT_ADO,
		DCCT_OLAP,
		/// <summary>
		/// Fixed at 99 apart from the sequence, so new members added before it do not move it.
		/// </summary>
		DCCT_UNBOUND = 99,
	}
}
