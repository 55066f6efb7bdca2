/*
 * Defines message 14, which is one block of 23 named, writable and serializable values: a ushort
 * code, two shorts and twenty doubles. The constructor builds that block and passes it to each
 * Item<T> as parent. It then adds every item to the block's Children and stores the block in slot
 * 0 of RootBlock, where Data reads it back with a cast. The nested block type gives one typed
 * property per value, and each property finds its item at call time by matching the part of
 * UniqueName before the last 'R'. The item names set in the constructor and the names used in the
 * property lookups must therefore stay in step.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// The message holds a single root block, and every value it carries is reached through Data.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerAdjustDet4 : StreamparserMessage
    {
        /// <summary>
        /// The whole item tree is built here, so a new instance already has every value in place,
        /// each starting at whatever Item&lt;T&gt; starts with.
        /// </summary>
        public StreamparserMessageMephisto1AnswerAdjustDet4 ()
        {
            // Id, Name and UniqueName identify this message among the other StreamparserMessage
            // types, and Name and UniqueName are given the same text.
            Id = 14;
            Name = "AnswerAdjustDet4";
            UniqueName = "AnswerAdjustDet4";
            // The block has its own Name and UniqueName, both ending in R0, kept apart from the
            // message's names.
            var BAdjustDetR0 = new CAdjustDet { Name = "AdjustDetR0", UniqueName = "AdjustDetR0" };
            // Each item gets a Name without a suffix and a UniqueName with the R0 suffix. The
            // CAdjustDet properties match on UniqueName, so changing the text before the R breaks
            // the matching property, while the text after the last R can change without affecting
            // the lookup. Every item is created with ValueIsWritable and IsSerializable set to
            // true.
            var CodeR0 = new Item<ushort>(BAdjustDetR0) { UniqueName = "CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable = true };
			// Code is created as Item<ushort> and Version and Valid as Item<short>. The getters
			// below cast to these same types, so a type change here must be copied to the matching
			// property.
			var VersionR0 = new Item<short>(BAdjustDetR0) { UniqueName = "VersionR0", Name = "Version", ValueIsWritable = true, IsSerializable = true };
			var ValidR0 = new Item<short>(BAdjustDetR0) { UniqueName = "ValidR0", Name = "Valid", ValueIsWritable = true, IsSerializable = true };
			// From this item onward every value is an Item<double>, twenty in all.
			var PendU0CntR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendU0CntR0", Name = "PendU0Cnt", ValueIsWritable = true, IsSerializable = true };
			var PendU0SigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendU0SigmaR0", Name = "PendU0Sigma", ValueIsWritable = true, IsSerializable = true };
			var PendU1CntR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendU1CntR0", Name = "PendU1Cnt", ValueIsWritable = true, IsSerializable = true };
			var PendU1SigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendU1SigmaR0", Name = "PendU1Sigma", ValueIsWritable = true, IsSerializable = true };
			var PendU2CntR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendU2CntR0", Name = "PendU2Cnt", ValueIsWritable = true, IsSerializable = true };
			var PendU2SigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendU2SigmaR0", Name = "PendU2Sigma", ValueIsWritable = true, IsSerializable = true };
			var DistoPtaLR0 = new Item<double>(BAdjustDetR0) { UniqueName = "DistoPtaLR0", Name = "DistoPtaL", ValueIsWritable = true, IsSerializable = true };
			var DistoPtaSigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "DistoPtaSigmaR0", Name = "DistoPtaSigma", ValueIsWritable = true, IsSerializable = true };
			var DistoPtbLR0 = new Item<double>(BAdjustDetR0) { UniqueName = "DistoPtbLR0", Name = "DistoPtbL", ValueIsWritable = true, IsSerializable = true };
			var DistoPtbSigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "DistoPtbSigmaR0", Name = "DistoPtbSigma", ValueIsWritable = true, IsSerializable = true };
			var DistoPta2LR0 = new Item<double>(BAdjustDetR0) { UniqueName = "DistoPta2LR0", Name = "DistoPta2L", ValueIsWritable = true, IsSerializable = true };
			var DistoPta2SigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "DistoPta2SigmaR0", Name = "DistoPta2Sigma", ValueIsWritable = true, IsSerializable = true };
			var PendPtaCntR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendPtaCntR0", Name = "PendPtaCnt", ValueIsWritable = true, IsSerializable = true };
			var PendPtaSigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "PendPtaSigmaR0", Name = "PendPtaSigma", ValueIsWritable = true, IsSerializable = true };
			var AnglePtaCntR0 = new Item<double>(BAdjustDetR0) { UniqueName = "AnglePtaCntR0", Name = "AnglePtaCnt", ValueIsWritable = true, IsSerializable = true };
			var AnglePtaSigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "AnglePtaSigmaR0", Name = "AnglePtaSigma", ValueIsWritable = true, IsSerializable = true };
			var AnglePta2CntR0 = new Item<double>(BAdjustDetR0) { UniqueName = "AnglePta2CntR0", Name = "AnglePta2Cnt", ValueIsWritable = true, IsSerializable = true };
			var AnglePta2SigmaR0 = new Item<double>(BAdjustDetR0) { UniqueName = "AnglePta2SigmaR0", Name = "AnglePta2Sigma", ValueIsWritable = true, IsSerializable = true };
			var EncoderBoxR0 = new Item<double>(BAdjustDetR0) { UniqueName = "EncoderBoxR0", Name = "EncoderBox", ValueIsWritable = true, IsSerializable = true };
			var EncoderDistoR0 = new Item<double>(BAdjustDetR0) { UniqueName = "EncoderDistoR0", Name = "EncoderDisto", ValueIsWritable = true, IsSerializable = true };
			// Creating an item with the block as parent and adding it to Children are separate
			// steps. These calls add the 23 items in the sequence written here, one call per item,
			// and a new value follows the same two steps as the others.
			BAdjustDetR0.Children.Add(CodeR0);
			BAdjustDetR0.Children.Add(VersionR0);
			BAdjustDetR0.Children.Add(ValidR0);
			BAdjustDetR0.Children.Add(PendU0CntR0);
			BAdjustDetR0.Children.Add(PendU0SigmaR0);
			BAdjustDetR0.Children.Add(PendU1CntR0);
			BAdjustDetR0.Children.Add(PendU1SigmaR0);
			BAdjustDetR0.Children.Add(PendU2CntR0);
			BAdjustDetR0.Children.Add(PendU2SigmaR0);
			BAdjustDetR0.Children.Add(DistoPtaLR0);
			BAdjustDetR0.Children.Add(DistoPtaSigmaR0);
			BAdjustDetR0.Children.Add(DistoPtbLR0);
			BAdjustDetR0.Children.Add(DistoPtbSigmaR0);
			BAdjustDetR0.Children.Add(DistoPta2LR0);
			BAdjustDetR0.Children.Add(DistoPta2SigmaR0);
			BAdjustDetR0.Children.Add(PendPtaCntR0);
			BAdjustDetR0.Children.Add(PendPtaSigmaR0);
			BAdjustDetR0.Children.Add(AnglePtaCntR0);
			BAdjustDetR0.Children.Add(AnglePtaSigmaR0);
			BAdjustDetR0.Children.Add(AnglePta2CntR0);
			BAdjustDetR0.Children.Add(AnglePta2SigmaR0);
			BAdjustDetR0.Children.Add(EncoderBoxR0);
			BAdjustDetR0.Children.Add(EncoderDistoR0);
			// Slot 0 is the slot Data reads, so storing a block of another type here makes the
			// cast in Data throw InvalidCastException.
			RootBlock[0] = BAdjustDetR0;
        }

        /// <summary>
        /// Returns the block from slot 0 cast to CAdjustDet, which gives typed access to the values
        /// without looking them up by name.
        /// </summary>
        public CAdjustDet Data
        {
            get { return (CAdjustDet)RootBlock[0]; }
        }

        /// <summary>
        /// Gives a typed view over the block's items. Each property pair repeats the same lookup
        /// with a different name and converts between the item's stored Value and a C# type.
        /// </summary>
        public class CAdjustDet : Block
        {
			/// <summary>
			/// The lookup scans Items for the single entry whose UniqueName, cut at its last 'R',
			/// equals the given name; for example, "CodeR0" has its last R at index 4, so
			/// Substring(0, 4) gives "Code". The Contains check runs first, so a name with no 'R'
			/// is skipped instead of reaching Substring with a length of -1, which would throw.
			/// SingleOrDefault throws if two items match and returns null if none does, in which
			/// case reading Value throws NullReferenceException.
			/// </summary>
			public ushort ItemCode {     get  {return (ushort)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Code").Value; }
            // The setter uses the same lookup and writes value straight into the found item's
            // Value, so it fails the same way when no item matches or when two do.
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Code").Value = value; } }
			/// <summary>
			/// Version and Valid are read back as short, matching the Item&lt;short&gt; created for
			/// them. The compared name must equal the text before the R exactly, including case.
			/// </summary>
			public short ItemVersion {     get  {return (short)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Version").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Version").Value = value; } }
			public short ItemValid {     get  {return (short)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Valid").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Valid").Value = value; } }
			/// <summary>
			/// Cutting at the last R also keeps the match working with a longer suffix:
			/// "PendU0CntR12" has its last R at index 9, which still leaves "PendU0Cnt".
			/// </summary>
			public double ItemPendU0Cnt {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU0Cnt").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU0Cnt").Value = value; } }
			public double ItemPendU0Sigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU0Sigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU0Sigma").Value = value; } }
			public double ItemPendU1Cnt {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU1Cnt").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU1Cnt").Value = value; } }
			public double ItemPendU1Sigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU1Sigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU1Sigma").Value = value; } }
			public double ItemPendU2Cnt {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU2Cnt").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU2Cnt").Value = value; } }
			public double ItemPendU2Sigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU2Sigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendU2Sigma").Value = value; } }
			/// <summary>
			/// Every access repeats the full scan of Items, so reading several values costs one
			/// scan per property call, and holding on to Data does not avoid that.
			/// </summary>
			public double ItemDistoPtaL {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtaL").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtaL").Value = value; } }
			public double ItemDistoPtaSigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtaSigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtaSigma").Value = value; } }
			public double ItemDistoPtbL {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtbL").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtbL").Value = value; } }
			public double ItemDistoPtbSigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtbSigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPtbSigma").Value = value; } }
			public double ItemDistoPta2L {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPta2L").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPta2L").Value = value; } }
			public double ItemDistoPta2Sigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPta2Sigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "DistoPta2Sigma").Value = value; } }
			/// <summary>
			/// The comparison is an exact string equality, so "PendPtaCnt" does not match the
			/// "PendPtaSigmaR0" item even though both start with "PendPta".
			/// </summary>
			public double ItemPendPtaCnt {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendPtaCnt").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendPtaCnt").Value = value; } }
			public double ItemPendPtaSigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendPtaSigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "PendPtaSigma").Value = value; } }
			public double ItemAnglePtaCnt {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePtaCnt").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePtaCnt").Value = value; } }
			public double ItemAnglePtaSigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePtaSigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePtaSigma").Value = value; } }
			public double ItemAnglePta2Cnt {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePta2Cnt").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePta2Cnt").Value = value; } }
			public double ItemAnglePta2Sigma {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePta2Sigma").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "AnglePta2Sigma").Value = value; } }
			/// <summary>
			/// Likewise, "EncoderBox" does not match "EncoderDistoR0" even though both names start
			/// with "Encoder".
			/// </summary>
			public double ItemEncoderBox {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "EncoderBox").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "EncoderBox").Value = value; } }
			/// <summary>
			/// This is the last of the 23 properties, and each one has a matching Item&lt;T&gt;
			/// created and added in the constructor. A property added without such an item throws
			/// on first use, in the way described for ItemCode.
			/// </summary>
			public double ItemEncoderDisto {     get  {return (double)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "EncoderDisto").Value; }
            set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "EncoderDisto").Value = value; } }
        }
    }
}
