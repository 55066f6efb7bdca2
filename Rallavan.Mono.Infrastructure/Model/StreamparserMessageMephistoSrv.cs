/*
 * Defines one message class per device command, each setting Name and UniqueName to the same
 * command string. Commands that carry data build a Block subclass in the constructor. They create
 * one Item<T> per field tied to that block, append the items to the block's Children, and store
 * the block at RootBlock[0]. A Data property casts that slot back to the block type. Each block
 * type exposes typed properties that find their item by UniqueName, comparing the text before the
 * last uppercase 'R' with the field name. Commands without data only set the two names.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;


namespace Rallavan.Mono.Infrastructure.Model
{
	/// <summary>
	/// Message whose single block holds three sbyte fields: Contrast, AutoOn and DisplayOn.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandContrast : StreamparserMessage
	{
		/// <summary>
		/// The block is built first and each Item receives it as a constructor argument before
		/// being appended to Children. Data relies on the block being stored at RootBlock[0] at the
		/// end.
		/// </summary>
		public StreamparserMessageMephistoSrvCommandContrast() : base()
		{
						Name = "CommandContrast";
			UniqueName = "CommandContrast";
			
			
			// The block's own UniqueName follows the same field-name-plus-'R0' pattern as its
			// items, but the accessors below only look at item names.
			CContrast childBlockContrastR0 = new CContrast() { Name = "ContrastR0", UniqueName = "ContrastR0" };			
			// UniqueName must be the field name followed by a suffix that starts with an uppercase
			// 'R'. The accessors cut at the last uppercase 'R', so 'ContrastR0' yields 'Contrast';
			// a suffix without that letter makes the lookup miss the item.
			Item<sbyte> childContrastR0 = new Item<sbyte>(childBlockContrastR0) {	UniqueName = "ContrastR0"  , Name = "Contrast", ValueIsWritable = true, IsSerializable = true};			
			Item<sbyte> childAutoOnR0 = new Item<sbyte>(childBlockContrastR0) {	UniqueName = "AutoOnR0"  , Name = "AutoOn", ValueIsWritable = true, IsSerializable = true};			
			Item<sbyte> childDisplayOnR0 = new Item<sbyte>(childBlockContrastR0) {	UniqueName = "DisplayOnR0"  , Name = "DisplayOn", ValueIsWritable = true, IsSerializable = true};			

			
			
			// Each Add appends, so Children holds Contrast, AutoOn and DisplayOn in that sequence.
			childBlockContrastR0.Children.Add(childContrastR0);       
			childBlockContrastR0.Children.Add(childAutoOnR0);       
			childBlockContrastR0.Children.Add(childDisplayOnR0);       
		
			// Data reads this same index back, so the slot used here and the one in Data must stay
			// in step.
			this.RootBlock[0] = childBlockContrastR0;
		}
		public CContrast Data
		{
			// A direct reference cast, so if RootBlock[0] holds a block of another type an
			// InvalidCastException is thrown.
			get { return (CContrast)RootBlock[0]; }
		}
		/// <summary>
		/// Typed view over the contrast items; every property repeats its search over Items on each
		/// get and set.
		/// </summary>
		public class CContrast : Block
		{
			/// <summary>
			/// The Contains('R') test runs first so LastIndexOf never returns -1, which would make
			/// Substring(0, -1) throw. SingleOrDefault throws InvalidOperationException if two
			/// items reduce to 'Contrast'. The setter writes straight into the found item's Value.
			/// </summary>
			public sbyte ItemContrast { get { return (sbyte)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Contrast" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Contrast" ).Value) = value; } }
			/// <summary>
			/// Matching is exact and case-sensitive: 'AutoOnR0' reduces to 'AutoOn', and a field
			/// such as 'AutoOnDelay' would not match here.
			/// </summary>
			public sbyte ItemAutoOn { get { return (sbyte)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "AutoOn" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "AutoOn" ).Value) = value; } }
			public sbyte ItemDisplayOn { get { return (sbyte)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "DisplayOn" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "DisplayOn" ).Value) = value; } }
		}
	}
	/// <summary>
	/// Sensor measurement message with five fields in one block: two PrimaryId items, two
	/// SecondaryId items and one FilterId item.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandMeasureSensors : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandMeasureSensors() : base()
		{
						Name = "CommandMeasureSensors";
			UniqueName = "CommandMeasureSensors";
			
			
			CMeasureSensors childBlockMeasureSensorsR0 = new CMeasureSensors() { Name = "MeasureSensorsR0", UniqueName = "MeasureSensorsR0" };			
			Item<PrimaryId> childPrimariesR0 = new Item<PrimaryId>(childBlockMeasureSensorsR0) {	UniqueName = "PrimariesR0"  , Name = "Primaries", ValueIsWritable = true, IsSerializable = true};			
			Item<SecondaryId> childSecondariesR0 = new Item<SecondaryId>(childBlockMeasureSensorsR0) {	UniqueName = "SecondariesR0"  , Name = "Secondaries", ValueIsWritable = true, IsSerializable = true};			
			// The continuous fields share their types with the plain ones and differ only by name.
			// Because the stripped prefix is compared for equality, 'PrimariesContinuousR0'
			// reduces to 'PrimariesContinuous' and never matches 'Primaries'.
			Item<PrimaryId> childPrimariesContinuousR0 = new Item<PrimaryId>(childBlockMeasureSensorsR0) {	UniqueName = "PrimariesContinuousR0"  , Name = "PrimariesContinuous", ValueIsWritable = true, IsSerializable = true};			
			Item<SecondaryId> childSecondariesContinuousR0 = new Item<SecondaryId>(childBlockMeasureSensorsR0) {	UniqueName = "SecondariesContinuousR0"  , Name = "SecondariesContinuous", ValueIsWritable = true, IsSerializable = true};			
			// This Option item is a FilterId, while the full-measure command uses the same
			// 'OptionR0' name with OptionFullMeasureId. Each block type's accessors search only
			// their own Items, so the two do not collide.
			Item<FilterId> childOptionR0 = new Item<FilterId>(childBlockMeasureSensorsR0) {	UniqueName = "OptionR0"  , Name = "Option", ValueIsWritable = true, IsSerializable = true};			

			
			
			// These five appends fix the order of Children.
			childBlockMeasureSensorsR0.Children.Add(childPrimariesR0);       
			childBlockMeasureSensorsR0.Children.Add(childSecondariesR0);       
			childBlockMeasureSensorsR0.Children.Add(childPrimariesContinuousR0);       
			childBlockMeasureSensorsR0.Children.Add(childSecondariesContinuousR0);       
			childBlockMeasureSensorsR0.Children.Add(childOptionR0);       
		
			// Same slot that Data casts from below.
			this.RootBlock[0] = childBlockMeasureSensorsR0;
		}
		public CMeasureSensors Data
		{
			get { return (CMeasureSensors)RootBlock[0]; }
		}
		/// <summary>
		/// Accessors over the five sensor items, using the same name-prefix lookup as the contrast
		/// block.
		/// </summary>
		public class CMeasureSensors : Block
		{
			/// <summary>
			/// Worked case: in 'PrimariesR0' the last uppercase 'R' is at index 9, so Substring(0,
			/// 9) gives 'Primaries'; the lowercase 'r' at index 5 is ignored.
			/// </summary>
			public PrimaryId ItemPrimaries { get { return (PrimaryId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Primaries" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Primaries" ).Value) = value; } }
			public SecondaryId ItemSecondaries { get { return (SecondaryId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Secondaries" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Secondaries" ).Value) = value; } }
			public PrimaryId ItemPrimariesContinuous { get { return (PrimaryId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "PrimariesContinuous" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "PrimariesContinuous" ).Value) = value; } }
			public SecondaryId ItemSecondariesContinuous { get { return (SecondaryId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "SecondariesContinuous" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "SecondariesContinuous" ).Value) = value; } }
			/// <summary>
			/// Reduces 'OptionR0' to 'Option' and casts the found Value to FilterId.
			/// </summary>
			public FilterId ItemOption { get { return (FilterId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Option" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Option" ).Value) = value; } }
		}
	}
	/// <summary>
	/// Full measurement takes a single option field, built through the same create, append and
	/// store sequence as the larger commands.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandMeasureFull : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandMeasureFull() : base()
		{
						Name = "CommandMeasureFull";
			UniqueName = "CommandMeasureFull";
			
			
			CMeasureFull childBlockMeasureFullR0 = new CMeasureFull() { Name = "MeasureFullR0", UniqueName = "MeasureFullR0" };			
			Item<OptionFullMeasureId> childOptionR0 = new Item<OptionFullMeasureId>(childBlockMeasureFullR0) {	UniqueName = "OptionR0"  , Name = "Option", ValueIsWritable = true, IsSerializable = true};			

			
			
			// Even a one-field block must have its item appended, since the accessor searches the
			// block rather than holding the item directly.
			childBlockMeasureFullR0.Children.Add(childOptionR0);       
		
			this.RootBlock[0] = childBlockMeasureFullR0;
		}
		public CMeasureFull Data
		{
			get { return (CMeasureFull)RootBlock[0]; }
		}
		public class CMeasureFull : Block
		{
			/// <summary>
			/// Same lookup as the sensor block's ItemOption, but over this block's Items and cast
			/// to OptionFullMeasureId.
			/// </summary>
			public OptionFullMeasureId ItemOption { get { return (OptionFullMeasureId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Option" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Option" ).Value) = value; } }
		}
	}
	/// <summary>
	/// Carries no data: the constructor adds no block and the class has no Data accessor, so the
	/// message is identified by its names alone.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandResetWay : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandResetWay() : base()
		{
						Name = "CommandResetWay";
			UniqueName = "CommandResetWay";
			

		}
	}
	/// <summary>
	/// Data-free command built like the reset-way message, with only its names set.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandSwitchOffDevice : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandSwitchOffDevice() : base()
		{
						Name = "CommandSwitchOffDevice";
			UniqueName = "CommandSwitchOffDevice";
			

		}
	}
	/// <summary>
	/// Data-free command; nothing is placed in RootBlock and there is no Data property.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandLastMeasured : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandLastMeasured() : base()
		{
						Name = "CommandLastMeasured";
			UniqueName = "CommandLastMeasured";
			

		}
	}
	/// <summary>
	/// Data-free command; the time is not part of this message.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandGetTime : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandGetTime() : base()
		{
						Name = "CommandGetTime";
			UniqueName = "CommandGetTime";
			

		}
	}
	/// <summary>
	/// Command carrying the clock value as six ushort fields.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandSetTime : StreamparserMessage
	{
		/// <summary>
		/// Neither the constructor nor the accessors check ranges, so any ushort from 0 to 65535 is
		/// stored as given, for example Month = 13.
		/// </summary>
		public StreamparserMessageMephistoSrvCommandSetTime() : base()
		{
						Name = "CommandSetTime";
			UniqueName = "CommandSetTime";
			
			
			// The block is created before its items because every Item takes the block as its
			// constructor argument.
			CSetTime childBlockSetTimeR0 = new CSetTime() { Name = "SetTimeR0", UniqueName = "SetTimeR0" };			
			// The block holds year, month, day, hour, minute and second, in that order.
			Item<ushort> childYearR0 = new Item<ushort>(childBlockSetTimeR0) {	UniqueName = "YearR0"  , Name = "Year", ValueIsWritable = true, IsSerializable = true};			
			Item<ushort> childMonthR0 = new Item<ushort>(childBlockSetTimeR0) {	UniqueName = "MonthR0"  , Name = "Month", ValueIsWritable = true, IsSerializable = true};			
			Item<ushort> childDayR0 = new Item<ushort>(childBlockSetTimeR0) {	UniqueName = "DayR0"  , Name = "Day", ValueIsWritable = true, IsSerializable = true};			
			Item<ushort> childHourR0 = new Item<ushort>(childBlockSetTimeR0) {	UniqueName = "HourR0"  , Name = "Hour", ValueIsWritable = true, IsSerializable = true};			
			Item<ushort> childMinuteR0 = new Item<ushort>(childBlockSetTimeR0) {	UniqueName = "MinuteR0"  , Name = "Minute", ValueIsWritable = true, IsSerializable = true};			
			Item<ushort> childSecondR0 = new Item<ushort>(childBlockSetTimeR0) {	UniqueName = "SecondR0"  , Name = "Second", ValueIsWritable = true, IsSerializable = true};			

			
			
			// Each Add appends, so the six items end up in Children in the sequence of these
			// calls.
			childBlockSetTimeR0.Children.Add(childYearR0);       
			childBlockSetTimeR0.Children.Add(childMonthR0);       
			childBlockSetTimeR0.Children.Add(childDayR0);       
			childBlockSetTimeR0.Children.Add(childHourR0);       
			childBlockSetTimeR0.Children.Add(childMinuteR0);       
			childBlockSetTimeR0.Children.Add(childSecondR0);       
		
			// Stored at index 0, matching the cast in Data.
			this.RootBlock[0] = childBlockSetTimeR0;
		}
		public CSetTime Data
		{
			get { return (CSetTime)RootBlock[0]; }
		}
		/// <summary>
		/// Accessors for the six time fields, each searching Items by stripped UniqueName on every
		/// access.
		/// </summary>
		public class CSetTime : Block
		{
			/// <summary>
			/// 'YearR0' reduces to 'Year'. Setting ItemYear writes into that item's Value and
			/// leaves the other five untouched.
			/// </summary>
			public ushort ItemYear { get { return (ushort)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Year" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Year" ).Value) = value; } }
			public ushort ItemMonth { get { return (ushort)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Month" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Month" ).Value) = value; } }
			public ushort ItemDay { get { return (ushort)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Day" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Day" ).Value) = value; } }
			/// <summary>
			/// 'HourR0' reduces to 'Hour'; because the prefix must equal the name exactly, this
			/// never picks up a field such as 'Hours'.
			/// </summary>
			public ushort ItemHour { get { return (ushort)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Hour" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Hour" ).Value) = value; } }
			public ushort ItemMinute { get { return (ushort)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Minute" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Minute" ).Value) = value; } }
			/// <summary>
			/// 'SecondR0' has its last uppercase 'R' at index 6, so Substring(0, 6) gives 'Second'.
			/// </summary>
			public ushort ItemSecond { get { return (ushort)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Second" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Second" ).Value) = value; } }
		}
	}
	/// <summary>
	/// Data-free command; only Name and UniqueName are set.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandGetHoursAndMeasures : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandGetHoursAndMeasures() : base()
		{
						Name = "CommandGetHoursAndMeasures";
			UniqueName = "CommandGetHoursAndMeasures";
			

		}
	}
	/// <summary>
	/// Data-free command; only Name and UniqueName are set.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandDeleteHoursAndMeasures : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandDeleteHoursAndMeasures() : base()
		{
						Name = "CommandDeleteHoursAndMeasures";
			UniqueName = "CommandDeleteHoursAndMeasures";
			

		}
	}
	/// <summary>
	/// Data-free command; no adjustment values travel in this message.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandSetAdjust : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandSetAdjust() : base()
		{
						Name = "CommandSetAdjust";
			UniqueName = "CommandSetAdjust";
			

		}
	}
	/// <summary>
	/// Data-free command; only Name and UniqueName are set.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandGetTestSetValue : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandGetTestSetValue() : base()
		{
						Name = "CommandGetTestSetValue";
			UniqueName = "CommandGetTestSetValue";
			

		}
	}
	/// <summary>
	/// Data-free command; only Name and UniqueName are set.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandCantNullBalance : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandCantNullBalance() : base()
		{
						Name = "CommandCantNullBalance";
			UniqueName = "CommandCantNullBalance";
			

		}
	}
	/// <summary>
	/// Carries a single DirectoryId item in one block.
	/// </summary>
	public class StreamparserMessageMephistoSrvCommandListDir : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandListDir() : base()
		{
						Name = "CommandListDir";
			UniqueName = "CommandListDir";
			
			
			CListDir childBlockListDirR0 = new CListDir() { Name = "ListDirR0", UniqueName = "ListDirR0" };			
			Item<DirectoryId> childDirectoryR0 = new Item<DirectoryId>(childBlockListDirR0) {	UniqueName = "DirectoryR0"  , Name = "Directory", ValueIsWritable = true, IsSerializable = true};			

			
			
			childBlockListDirR0.Children.Add(childDirectoryR0);       
		
			// Same slot that Data reads back.
			this.RootBlock[0] = childBlockListDirR0;
		}
		public CListDir Data
		{
			get { return (CListDir)RootBlock[0]; }
		}
		public class CListDir : Block
		{
			/// <summary>
			/// In 'DirectoryR0' the lowercase 'r' at indexes 2 and 7 are not separators.
			/// LastIndexOf finds the uppercase 'R' at index 9, so the prefix is 'Directory'.
			/// </summary>
			public DirectoryId ItemDirectory { get { return (DirectoryId)(this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Directory" ).Value); } set { (this.Items.SingleOrDefault( i=>i.UniqueName.Contains( 'R' ) && i.UniqueName.Substring( 0, i.UniqueName.LastIndexOf( 'R' ) ) == "Directory" ).Value) = value; } }
		}
	}
}
