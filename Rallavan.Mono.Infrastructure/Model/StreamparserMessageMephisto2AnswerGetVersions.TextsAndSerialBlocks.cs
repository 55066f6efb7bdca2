/*
 * Gives named, typed access to the items of several message blocks. Each property finds one entry
 * in the inherited Items collection by the part of its UniqueName before the last 'R', then reads
 * or writes that entry's Value. CGetVersions exposes fourteen string fields, and each of the other
 * eight nested block classes exposes a single byte field. No accessor keeps state of its own:
 * every read and write goes straight to Items, so a block must already hold its matching items
 * before any property is used.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

// Mephisto2.AnswerGetVersions
namespace Rallavan.Mono.Infrastructure.Model
{
	public partial class StreamparserMessageMephisto2AnswerGetVersions : StreamparserMessage
	{
		#region Custom code

		#endregion

		#region Class CGetVersions

		public partial class CGetVersions : Block
		{
			/// <summary>
			/// Every accessor in this file does the same lookup. It scans Items for the single
			/// entry whose UniqueName contains an uppercase 'R' and whose text before the last 'R'
			/// equals the key, here "MephistoNrGui". The Contains check comes first so that
			/// LastIndexOf never returns -1, which would make Substring throw. Each access is a
			/// fresh linear scan.
			/// </summary>
			public String MephistoNrGui
			{
				// For a UniqueName of "MephistoNrGuiR4", the last 'R' is at index 13, so
				// Substring(0, 13) gives "MephistoNrGui" and the entry matches. The lowercase 'r'
				// in "Nr" is ignored, because LastIndexOf is case-sensitive. With no match,
				// SingleOrDefault yields null and reading .Value throws a NullReferenceException.
				// With two matches, SingleOrDefault throws an InvalidOperationException.
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MephistoNrGui").Value; }
				// The setter stores the given string without conversion. It fails on a missing or
				// duplicated item in the same way as the getter, and it never adds an entry to
				// Items.
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MephistoNrGui").Value = value; }
			}
			public String ColibriMacGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriMacGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriMacGui").Value = value; }
			}
			/// <summary>
			/// The whole prefix must equal the key, so an entry named "AbsEncSerialItemR0" belongs
			/// to CAbsEncSerial's accessor and does not match here.
			/// </summary>
			public String AbsEncSerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AbsEncSerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AbsEncSerialGui").Value = value; }
			}
			public String PendelSerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialGui").Value = value; }
			}
			public String WifiSerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WifiSerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WifiSerialGui").Value = value; }
			}
			/// <summary>
			/// Serial and version fields use separate keys, so writing WifiVersionGui leaves the
			/// entry read by WifiSerialGui untouched.
			/// </summary>
			public String WifiVersionGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WifiVersionGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WifiVersionGui").Value = value; }
			}
			public String BtSerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BtSerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BtSerialGui").Value = value; }
			}
			public String BtVersionGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BtVersionGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BtVersionGui").Value = value; }
			}
			/// <summary>
			/// Everything from the last 'R' onward is dropped, even when nothing follows it, so
			/// "BatterySerialGuiR" also yields the prefix "BatterySerialGui" and matches.
			/// </summary>
			public String BatterySerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatterySerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatterySerialGui").Value = value; }
			}
			public String FunkSerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkSerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkSerialGui").Value = value; }
			}
			public String FunkVersionGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkVersionGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkVersionGui").Value = value; }
			}
			public String GpsSerialGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsSerialGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsSerialGui").Value = value; }
			}
			public String GpsVersionGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsVersionGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsVersionGui").Value = value; }
			}
			/// <summary>
			/// Prefix matching is exact equality, not a substring test, so an entry keyed
			/// "FunkVersionGui" never answers here even though both keys share words.
			/// </summary>
			public String FunkdisplayVersionGui
			{
				get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkdisplayVersionGui").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkdisplayVersionGui").Value = value; }
			}

			/// <summary>
			/// The constructor adds nothing to Items, so every property above fails until matching
			/// entries have been placed in the block.
			/// </summary>
			public CGetVersions()
			{
			}
		}
		#endregion

		#region Class CPicSerial

		/// <summary>
		/// Holds one byte item under the key "PicSerialItem". Unlike the string accessors of
		/// CGetVersions, its getter applies a byte cast to whatever Value holds.
		/// </summary>
		public class CPicSerial : Block
		{
			public Byte ItemPicSerialItem
			{
				// For a UniqueName of "PicSerialItemR2", the last 'R' is at index 13, giving
				// "PicSerialItem" and a match. A block holding two such entries makes this getter
				// throw rather than pick one.
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicSerialItem").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PicSerialItem").Value = value; }
			}

			public CPicSerial()
			{
			}
		}
		#endregion

		#region Class CDlsSoftwareVersionMeasure

		/// <summary>
		/// Holds one byte item under the key "DlsSoftwareVersionMeasureChar", found by the same
		/// prefix rule as every other accessor.
		/// </summary>
		public class CDlsSoftwareVersionMeasure : Block
		{
			public Byte ItemDlsSoftwareVersionMeasureChar
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureChar").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionMeasureChar").Value = value; }
			}

			public CDlsSoftwareVersionMeasure()
			{
			}
		}
		#endregion

		#region Class CDlsSoftwareVersionInterface

		/// <summary>
		/// Holds one byte item under "DlsSoftwareVersionInterfaceChar". That key differs from the
		/// measure block's key, so the two classes never resolve to each other's entries.
		/// </summary>
		public class CDlsSoftwareVersionInterface : Block
		{
			public Byte ItemDlsSoftwareVersionInterfaceChar
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceChar").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSoftwareVersionInterfaceChar").Value = value; }
			}

			public CDlsSoftwareVersionInterface()
			{
			}
		}
		#endregion

		#region Class CDlsSerial

		/// <summary>
		/// Holds one byte item under "DlsSerialItem". The getter and setter share the same
		/// predicate, so a value written here is the value read back.
		/// </summary>
		public class CDlsSerial : Block
		{
			public Byte ItemDlsSerialItem
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSerialItem").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DlsSerialItem").Value = value; }
			}

			public CDlsSerial()
			{
			}
		}
		#endregion

		#region Class CMephistoNr

		/// <summary>
		/// Holds one byte item under "MephistoNrItem". The string field MephistoNrGui in
		/// CGetVersions uses a different key and a different block, so the two are separate
		/// entries.
		/// </summary>
		public class CMephistoNr : Block
		{
			public Byte ItemMephistoNrItem
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MephistoNrItem").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "MephistoNrItem").Value = value; }
			}

			public CMephistoNr()
			{
			}
		}
		#endregion

		#region Class CColibriMac

		/// <summary>
		/// Holds one byte item under "ColibriMacItem", read with a byte cast and written back as
		/// given.
		/// </summary>
		public class CColibriMac : Block
		{
			public Byte ItemColibriMacItem
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriMacItem").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ColibriMacItem").Value = value; }
			}

			public CColibriMac()
			{
			}
		}
		#endregion

		#region Class CAbsEncSerial

		/// <summary>
		/// Holds one byte item under "AbsEncSerialItem". If no entry in this block has that prefix,
		/// both accessors throw on null.
		/// </summary>
		public class CAbsEncSerial : Block
		{
			public Byte ItemAbsEncSerialItem
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AbsEncSerialItem").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AbsEncSerialItem").Value = value; }
			}

			public CAbsEncSerial()
			{
			}
		}
		#endregion

		#region Class CPendelSerial

		/// <summary>
		/// Holds one byte item under "PendelSerialItem", using the same single-match rule: exactly
		/// one entry with that prefix must exist in Items.
		/// </summary>
		public class CPendelSerial : Block
		{
			public Byte ItemPendelSerialItem
			{
				get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialItem").Value; }
				set { Items.SingleOrDefault(i => i.UniqueName.Contains("R") && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendelSerialItem").Value = value; }
			}

			public CPendelSerial()
			{
			}
		}
		#endregion
	}
}
