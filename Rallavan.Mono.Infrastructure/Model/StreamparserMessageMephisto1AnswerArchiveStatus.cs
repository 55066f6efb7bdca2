/*
 * Defines the AnswerArchiveStatus message, whose single root block carries two short fields, Used
 * and Free, both writable and serializable. Data returns that block cast to CArchiveStatus, whose
 * properties find each field by name on every access.
 */
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephisto1AnswerArchiveStatus : StreamparserMessage
	{
		public StreamparserMessageMephisto1AnswerArchiveStatus()
		{
			#region Response
			Id = 0x06;
			Name = "AnswerArchiveStatus";
			UniqueName = "AnswerArchiveStatus";

			#region Block
			CArchiveStatus BArchiveStatusR0 = new CArchiveStatus { Name = "ArchiveStatusR0", UniqueName = "ArchiveStatusR0" };
			Item<short> IUsedR0 = new Item<short> (BArchiveStatusR0) {UniqueName = "UsedR0", Name = "Used", ValueIsWritable = true, IsSerializable = true};
			Item<short> IFreeR0 = new Item<short> (BArchiveStatusR0) {UniqueName = "FreeR0", Name = "Free", ValueIsWritable = true, IsSerializable = true};
			BArchiveStatusR0.Children.Add(IUsedR0);
			BArchiveStatusR0.Children.Add(IFreeR0);
			#endregion
			// Data casts slot 0 back to CArchiveStatus, so this slot must hold that block.
			RootBlock[0] = BArchiveStatusR0;
			#endregion
		}
		public CArchiveStatus Data {get {return (CArchiveStatus)RootBlock[0];}}
		public class CArchiveStatus : Block
		{
			/// <summary>
			/// Finds the item whose UniqueName, cut at its last uppercase R, is exactly Used, so
			/// UsedR0 becomes Used. The Contains check runs first so that a name without an R never
			/// reaches Substring with a length of -1.
			/// </summary>
			public Int16 ItemUsed {get {return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Used").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Used").Value = value;}}
			public Int16 ItemFree {get {return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Free").Value;} set {Items.SingleOrDefault(i => i.UniqueName.Contains ('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Free").Value = value;}}
		}
	}
}
//eof
