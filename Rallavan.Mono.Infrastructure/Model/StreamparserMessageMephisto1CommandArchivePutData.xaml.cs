/*
 * Builds the item tree for one message: a root archive block holds fixed numeric fields, 18
 * single-byte mode blocks, 34 single-byte text blocks, two counters and two string adapters. The
 * constructor creates every block and item, attaches them, wires closures for the counters, and
 * stores the root in RootBlock[0]. Data reads the root back as CArchivePutData. Its typed
 * properties find each item by its UniqueName with the trailing R index stripped. HelperMode and
 * HelperText gather or spread the per-block bytes as arrays sized by the counters. Writing a mode
 * or text byte raises its counter so that the block stays counted.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Transactions;
using System.Xml.Linq;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;

 

namespace Rallavan.Mono.Infrastructure.Model {
  	/// <summary>
  	/// A StreamparserMessage whose whole content is one CArchivePutData tree, built once in the
  	/// constructor and exposed through Data; the nested CArchivePutData, CMode and CText types give
  	/// typed access to the items inside that tree.
  	/// </summary>
  	public class StreamparserMessageMephisto1CommandArchivePutData: StreamparserMessage {

		/// <summary>
		/// Runs in a set order: it declares every block and item, attaches the fixed items and
		/// counters to the root, attaches the text blocks and Code, wires the adapters, gives each
		/// repeated block its dependencies and change handler, and only then stores the root in
		/// RootBlock[0]; all wiring uses local variables that the closures capture, so no field
		/// holds these objects except RootBlock.
		/// </summary>
		public StreamparserMessageMephisto1CommandArchivePutData() {
			{
				// Id and both names are fixed for every instance; Name and UniqueName carry the
				// same text here.
				this.Id = 20;
				this.Name = "CommandArchivePutData";
				this.UniqueName = "CommandArchivePutData";
				{
					// The root block; every item and repeated block below hangs off it, and every
					// repeated block's validity dependency points back to it.
					var BArchivePutDataR0 = new CArchivePutData {Name = "ArchivePutDataR0", UniqueName = "ArchivePutDataR0"};
					// Every numeric item is built with the root as its constructor argument and
					// then added again through Children.Add further down; the UniqueName ends in
					// the R index suffix, which the typed accessors strip off, while Name carries
					// the bare field name.
					var BArchivePutDataR0ItemGroup = new Item<short>(BArchivePutDataR0){UniqueName = "GroupR0", Name="Group", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemNumber = new Item<short>(BArchivePutDataR0){UniqueName = "NumberR0", Name="Number", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemX = new Item<float>(BArchivePutDataR0){UniqueName = "XR0", Name="X", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemY = new Item<float>(BArchivePutDataR0){UniqueName = "YR0", Name="Y", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemUeber = new Item<float>(BArchivePutDataR0){UniqueName = "UeberR0", Name="Ueber", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemGauge = new Item<short>(BArchivePutDataR0){UniqueName = "GaugeR0", Name="Gauge", ValueIsWritable = true, IsSerializable=true};
					// Km is the only int among the fixed fields, so the ItemKm accessor unboxes it
					// as int; a value boxed as any other type fails that unboxing cast with
					// InvalidCastException.
					var BArchivePutDataR0ItemKm = new Item<int>(BArchivePutDataR0){UniqueName = "KmR0", Name="Km", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemYear = new Item<byte>(BArchivePutDataR0){UniqueName = "YearR0", Name="Year", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemMonth = new Item<byte>(BArchivePutDataR0){UniqueName = "MonthR0", Name="Month", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemDay = new Item<byte>(BArchivePutDataR0){UniqueName = "DayR0", Name="Day", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemHour = new Item<byte>(BArchivePutDataR0){UniqueName = "HourR0", Name="Hour", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemMinute = new Item<byte>(BArchivePutDataR0){UniqueName = "MinuteR0", Name="Minute", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemSecond = new Item<byte>(BArchivePutDataR0){UniqueName = "SecondR0", Name="Second", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemSX = new Item<float>(BArchivePutDataR0){UniqueName = "SXR0", Name="SX", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemSY = new Item<float>(BArchivePutDataR0){UniqueName = "SYR0", Name="SY", ValueIsWritable = true, IsSerializable=true};
					var BArchivePutDataR0ItemSUeber = new Item<float>(BArchivePutDataR0){UniqueName = "SUeberR0", Name="SUeber", ValueIsWritable = true, IsSerializable=true};
					// Code is created with the other fixed fields but is appended to the root only
					// after the last text block, so among the root's children it follows BTextR33
					// rather than SUeber.
					var BArchivePutDataR0ItemCode = new Item<ushort>(BArchivePutDataR0){UniqueName = "CodeR0", Name="Code", ValueIsWritable = true, IsSerializable=true};
					// The two adapters take no parent in their constructor and are not marked
					// writable or serializable here; their values come from the Getter closures
					// assigned further down, which turn the mode and text bytes into strings.
					var BArchivePutDataR0ItemAdapterMode = new ItemAdapter<string>{UniqueName="AdapterModeR0", Name="AdapterModeR0"};
					var BArchivePutDataR0ItemAdapterText = new ItemAdapter<string>{UniqueName="AdapterTextR0", Name="AdapterTextR0"};

					// Eighteen CMode blocks, R0 to R17, each holding one writable byte item named
					// CharMode; the R suffix keeps every UniqueName distinct while the accessor in
					// CMode matches all of them by the stripped name.
					var BModeR0 = new CMode{Name = "ModeR0", UniqueName = "ModeR0"};
					var BModeR0ItemCharMode = new Item<byte>(BModeR0){UniqueName = "CharModeR0", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR1 = new CMode{Name = "ModeR1", UniqueName = "ModeR1"};
					var BModeR1ItemCharMode = new Item<byte>(BModeR1){UniqueName = "CharModeR1", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR2 = new CMode{Name = "ModeR2", UniqueName = "ModeR2"};
					var BModeR2ItemCharMode = new Item<byte>(BModeR2){UniqueName = "CharModeR2", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR3 = new CMode{Name = "ModeR3", UniqueName = "ModeR3"};
					var BModeR3ItemCharMode = new Item<byte>(BModeR3){UniqueName = "CharModeR3", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR4 = new CMode{Name = "ModeR4", UniqueName = "ModeR4"};
					var BModeR4ItemCharMode = new Item<byte>(BModeR4){UniqueName = "CharModeR4", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR5 = new CMode{Name = "ModeR5", UniqueName = "ModeR5"};
					var BModeR5ItemCharMode = new Item<byte>(BModeR5){UniqueName = "CharModeR5", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR6 = new CMode{Name = "ModeR6", UniqueName = "ModeR6"};
					var BModeR6ItemCharMode = new Item<byte>(BModeR6){UniqueName = "CharModeR6", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR7 = new CMode{Name = "ModeR7", UniqueName = "ModeR7"};
					var BModeR7ItemCharMode = new Item<byte>(BModeR7){UniqueName = "CharModeR7", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR8 = new CMode{Name = "ModeR8", UniqueName = "ModeR8"};
					var BModeR8ItemCharMode = new Item<byte>(BModeR8){UniqueName = "CharModeR8", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR9 = new CMode{Name = "ModeR9", UniqueName = "ModeR9"};
					var BModeR9ItemCharMode = new Item<byte>(BModeR9){UniqueName = "CharModeR9", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR10 = new CMode{Name = "ModeR10", UniqueName = "ModeR10"};
					var BModeR10ItemCharMode = new Item<byte>(BModeR10){UniqueName = "CharModeR10", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR11 = new CMode{Name = "ModeR11", UniqueName = "ModeR11"};
					var BModeR11ItemCharMode = new Item<byte>(BModeR11){UniqueName = "CharModeR11", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR12 = new CMode{Name = "ModeR12", UniqueName = "ModeR12"};
					var BModeR12ItemCharMode = new Item<byte>(BModeR12){UniqueName = "CharModeR12", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR13 = new CMode{Name = "ModeR13", UniqueName = "ModeR13"};
					var BModeR13ItemCharMode = new Item<byte>(BModeR13){UniqueName = "CharModeR13", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR14 = new CMode{Name = "ModeR14", UniqueName = "ModeR14"};
					var BModeR14ItemCharMode = new Item<byte>(BModeR14){UniqueName = "CharModeR14", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR15 = new CMode{Name = "ModeR15", UniqueName = "ModeR15"};
					var BModeR15ItemCharMode = new Item<byte>(BModeR15){UniqueName = "CharModeR15", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR16 = new CMode{Name = "ModeR16", UniqueName = "ModeR16"};
					var BModeR16ItemCharMode = new Item<byte>(BModeR16){UniqueName = "CharModeR16", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					var BModeR17 = new CMode{Name = "ModeR17", UniqueName = "ModeR17"};
					var BModeR17ItemCharMode = new Item<byte>(BModeR17){UniqueName = "CharModeR17", Name="CharMode", ValueIsWritable = true, IsSerializable=true};
					// Counter of how many mode blocks are in use; it starts at 18, the full count
					// of mode blocks, so every block's multiplicity condition holds at first. It
					// belongs to the root, is writable, is shown at the Specialist GUI level and
					// is not serialized. Its name has no uppercase R, so the suffix-stripping
					// accessors skip it and BlockModeMultiplicity finds it by exact UniqueName.
					var BModeMultiplicity = new Item<int>(BArchivePutDataR0){UniqueName = "ModeMultiplicity", Name="ModeMultiplicity", GuiLevel=Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value=18, IsSerializable=false};

					// Thirty-four CText blocks, R0 to R33, built on the same pattern as the mode
					// blocks, each with one writable byte item named CharText.
					var BTextR0 = new CText{Name = "TextR0", UniqueName = "TextR0"};
					var BTextR0ItemCharText = new Item<byte>(BTextR0){UniqueName = "CharTextR0", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR1 = new CText{Name = "TextR1", UniqueName = "TextR1"};
					var BTextR1ItemCharText = new Item<byte>(BTextR1){UniqueName = "CharTextR1", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR2 = new CText{Name = "TextR2", UniqueName = "TextR2"};
					var BTextR2ItemCharText = new Item<byte>(BTextR2){UniqueName = "CharTextR2", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR3 = new CText{Name = "TextR3", UniqueName = "TextR3"};
					var BTextR3ItemCharText = new Item<byte>(BTextR3){UniqueName = "CharTextR3", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR4 = new CText{Name = "TextR4", UniqueName = "TextR4"};
					var BTextR4ItemCharText = new Item<byte>(BTextR4){UniqueName = "CharTextR4", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR5 = new CText{Name = "TextR5", UniqueName = "TextR5"};
					var BTextR5ItemCharText = new Item<byte>(BTextR5){UniqueName = "CharTextR5", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR6 = new CText{Name = "TextR6", UniqueName = "TextR6"};
					var BTextR6ItemCharText = new Item<byte>(BTextR6){UniqueName = "CharTextR6", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR7 = new CText{Name = "TextR7", UniqueName = "TextR7"};
					var BTextR7ItemCharText = new Item<byte>(BTextR7){UniqueName = "CharTextR7", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR8 = new CText{Name = "TextR8", UniqueName = "TextR8"};
					var BTextR8ItemCharText = new Item<byte>(BTextR8){UniqueName = "CharTextR8", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR9 = new CText{Name = "TextR9", UniqueName = "TextR9"};
					var BTextR9ItemCharText = new Item<byte>(BTextR9){UniqueName = "CharTextR9", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR10 = new CText{Name = "TextR10", UniqueName = "TextR10"};
					var BTextR10ItemCharText = new Item<byte>(BTextR10){UniqueName = "CharTextR10", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR11 = new CText{Name = "TextR11", UniqueName = "TextR11"};
					var BTextR11ItemCharText = new Item<byte>(BTextR11){UniqueName = "CharTextR11", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR12 = new CText{Name = "TextR12", UniqueName = "TextR12"};
					var BTextR12ItemCharText = new Item<byte>(BTextR12){UniqueName = "CharTextR12", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR13 = new CText{Name = "TextR13", UniqueName = "TextR13"};
					var BTextR13ItemCharText = new Item<byte>(BTextR13){UniqueName = "CharTextR13", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR14 = new CText{Name = "TextR14", UniqueName = "TextR14"};
					var BTextR14ItemCharText = new Item<byte>(BTextR14){UniqueName = "CharTextR14", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR15 = new CText{Name = "TextR15", UniqueName = "TextR15"};
					var BTextR15ItemCharText = new Item<byte>(BTextR15){UniqueName = "CharTextR15", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR16 = new CText{Name = "TextR16", UniqueName = "TextR16"};
					var BTextR16ItemCharText = new Item<byte>(BTextR16){UniqueName = "CharTextR16", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR17 = new CText{Name = "TextR17", UniqueName = "TextR17"};
					var BTextR17ItemCharText = new Item<byte>(BTextR17){UniqueName = "CharTextR17", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR18 = new CText{Name = "TextR18", UniqueName = "TextR18"};
					var BTextR18ItemCharText = new Item<byte>(BTextR18){UniqueName = "CharTextR18", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR19 = new CText{Name = "TextR19", UniqueName = "TextR19"};
					var BTextR19ItemCharText = new Item<byte>(BTextR19){UniqueName = "CharTextR19", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR20 = new CText{Name = "TextR20", UniqueName = "TextR20"};
					var BTextR20ItemCharText = new Item<byte>(BTextR20){UniqueName = "CharTextR20", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR21 = new CText{Name = "TextR21", UniqueName = "TextR21"};
					var BTextR21ItemCharText = new Item<byte>(BTextR21){UniqueName = "CharTextR21", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR22 = new CText{Name = "TextR22", UniqueName = "TextR22"};
					var BTextR22ItemCharText = new Item<byte>(BTextR22){UniqueName = "CharTextR22", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR23 = new CText{Name = "TextR23", UniqueName = "TextR23"};
					var BTextR23ItemCharText = new Item<byte>(BTextR23){UniqueName = "CharTextR23", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR24 = new CText{Name = "TextR24", UniqueName = "TextR24"};
					var BTextR24ItemCharText = new Item<byte>(BTextR24){UniqueName = "CharTextR24", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR25 = new CText{Name = "TextR25", UniqueName = "TextR25"};
					var BTextR25ItemCharText = new Item<byte>(BTextR25){UniqueName = "CharTextR25", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR26 = new CText{Name = "TextR26", UniqueName = "TextR26"};
					var BTextR26ItemCharText = new Item<byte>(BTextR26){UniqueName = "CharTextR26", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR27 = new CText{Name = "TextR27", UniqueName = "TextR27"};
					var BTextR27ItemCharText = new Item<byte>(BTextR27){UniqueName = "CharTextR27", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR28 = new CText{Name = "TextR28", UniqueName = "TextR28"};
					var BTextR28ItemCharText = new Item<byte>(BTextR28){UniqueName = "CharTextR28", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR29 = new CText{Name = "TextR29", UniqueName = "TextR29"};
					var BTextR29ItemCharText = new Item<byte>(BTextR29){UniqueName = "CharTextR29", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR30 = new CText{Name = "TextR30", UniqueName = "TextR30"};
					var BTextR30ItemCharText = new Item<byte>(BTextR30){UniqueName = "CharTextR30", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR31 = new CText{Name = "TextR31", UniqueName = "TextR31"};
					var BTextR31ItemCharText = new Item<byte>(BTextR31){UniqueName = "CharTextR31", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR32 = new CText{Name = "TextR32", UniqueName = "TextR32"};
					var BTextR32ItemCharText = new Item<byte>(BTextR32){UniqueName = "CharTextR32", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					var BTextR33 = new CText{Name = "TextR33", UniqueName = "TextR33"};
					var BTextR33ItemCharText = new Item<byte>(BTextR33){UniqueName = "CharTextR33", Name="CharText", ValueIsWritable = true, IsSerializable=true};
					// Counter for the text blocks, starting at 34 so that all text blocks count as
					// used; like ModeMultiplicity it is not serialized and it escapes the
					// suffix-stripping accessors because its name has no uppercase R.
					var BTextMultiplicity = new Item<int>(BArchivePutDataR0){UniqueName = "TextMultiplicity", Name="TextMultiplicity", GuiLevel=Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value=34, IsSerializable=false};
					// The fixed fields are attached in a fixed sequence (Group, Number, X, Y,
					// Ueber, Gauge, Km, the six date and time bytes, SX, SY, SUeber); each counter
					// is added directly before the blocks it governs.
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemGroup);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemNumber);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemX);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemY);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemUeber);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemGauge);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemKm);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemYear);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemMonth);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemDay);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemHour);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemMinute);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemSecond);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemSX);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemSY);
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemSUeber);
					// ModeMultiplicity goes in ahead of ModeR0 to ModeR17, so the counter precedes
					// the blocks whose count it holds.
					BArchivePutDataR0.Children.Add(BModeMultiplicity);
					BArchivePutDataR0.Children.Add(BModeR0);
					BArchivePutDataR0.Children.Add(BModeR1);
					BArchivePutDataR0.Children.Add(BModeR2);
					BArchivePutDataR0.Children.Add(BModeR3);
					BArchivePutDataR0.Children.Add(BModeR4);
					BArchivePutDataR0.Children.Add(BModeR5);
					BArchivePutDataR0.Children.Add(BModeR6);
					BArchivePutDataR0.Children.Add(BModeR7);
					BArchivePutDataR0.Children.Add(BModeR8);
					BArchivePutDataR0.Children.Add(BModeR9);
					BArchivePutDataR0.Children.Add(BModeR10);
					BArchivePutDataR0.Children.Add(BModeR11);
					BArchivePutDataR0.Children.Add(BModeR12);
					BArchivePutDataR0.Children.Add(BModeR13);
					BArchivePutDataR0.Children.Add(BModeR14);
					BArchivePutDataR0.Children.Add(BModeR15);
					BArchivePutDataR0.Children.Add(BModeR16);
					BArchivePutDataR0.Children.Add(BModeR17);
					// Same arrangement for the text section: TextMultiplicity first, then TextR0
					// to TextR33 in index order, the order HelperText relies on when it pairs byte
					// i with BlockText[i].
					BArchivePutDataR0.Children.Add(BTextMultiplicity);
					BArchivePutDataR0.Children.Add(BTextR0);
					BArchivePutDataR0.Children.Add(BTextR1);
					BArchivePutDataR0.Children.Add(BTextR2);
					BArchivePutDataR0.Children.Add(BTextR3);
					BArchivePutDataR0.Children.Add(BTextR4);
					BArchivePutDataR0.Children.Add(BTextR5);
					BArchivePutDataR0.Children.Add(BTextR6);
					BArchivePutDataR0.Children.Add(BTextR7);
					BArchivePutDataR0.Children.Add(BTextR8);
					BArchivePutDataR0.Children.Add(BTextR9);
					BArchivePutDataR0.Children.Add(BTextR10);
					BArchivePutDataR0.Children.Add(BTextR11);
					BArchivePutDataR0.Children.Add(BTextR12);
					BArchivePutDataR0.Children.Add(BTextR13);
					BArchivePutDataR0.Children.Add(BTextR14);
					BArchivePutDataR0.Children.Add(BTextR15);
					BArchivePutDataR0.Children.Add(BTextR16);
					BArchivePutDataR0.Children.Add(BTextR17);
					BArchivePutDataR0.Children.Add(BTextR18);
					BArchivePutDataR0.Children.Add(BTextR19);
					BArchivePutDataR0.Children.Add(BTextR20);
					BArchivePutDataR0.Children.Add(BTextR21);
					BArchivePutDataR0.Children.Add(BTextR22);
					BArchivePutDataR0.Children.Add(BTextR23);
					BArchivePutDataR0.Children.Add(BTextR24);
					BArchivePutDataR0.Children.Add(BTextR25);
					BArchivePutDataR0.Children.Add(BTextR26);
					BArchivePutDataR0.Children.Add(BTextR27);
					BArchivePutDataR0.Children.Add(BTextR28);
					BArchivePutDataR0.Children.Add(BTextR29);
					BArchivePutDataR0.Children.Add(BTextR30);
					BArchivePutDataR0.Children.Add(BTextR31);
					BArchivePutDataR0.Children.Add(BTextR32);
					BArchivePutDataR0.Children.Add(BTextR33);
					// Code is appended after all text blocks, and the two adapters after Code.
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemCode);
					// The mode adapter lists only the CharMode item of ModeR0 as a dependency; the
					// block dependencies further down take Dependency objects, whereas this list
					// takes the item itself.
					BArchivePutDataR0ItemAdapterMode.Dependencies.Add(BModeR0ItemCharMode);
					// The getter is a closure over the root, so each read rebuilds HelperMode from
					// the current bytes and counter and passes the result to StringFromByteArray;
					// no string is cached here.
					BArchivePutDataR0ItemAdapterMode.Getter = () => BArchivePutDataR0.HelperMode.StringFromByteArray();
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemAdapterMode);
					// As with the mode adapter, only the first text block's CharText item is
					// registered as a dependency of the text adapter.
					BArchivePutDataR0ItemAdapterText.Dependencies.Add(BTextR0ItemCharText);
					// Each read rebuilds HelperText from the current text bytes, taking as many
					// bytes as TextMultiplicity says, and converts them with StringFromByteArray.
					BArchivePutDataR0ItemAdapterText.Getter = () => BArchivePutDataR0.HelperText.StringFromByteArray();
					BArchivePutDataR0.Children.Add(BArchivePutDataR0ItemAdapterText);
					// Each repeated block gets the same validity dependency on the root; the
					// condition is a lambda, so root.IsValid is read each time the condition is
					// invoked, not once at construction.
					BModeR0.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					// Block n counts as used only while n < ModeMultiplicity; for ModeR0 that is
					// any count of at least 1. With the starting count of 18 all blocks ModeR0 to
					// ModeR17 pass; lowering the count to 4 leaves only ModeR0 to ModeR3 passing.
					BModeR0.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 0 < (int)BModeMultiplicity.Value};
					// Writing a mode byte lifts the counter to at least the block's index plus one
					// and never lowers it: with the counter at 3, a change to ModeR0 leaves
					// Math.Max(1, 3) = 3. The handler reacts only to the Value property name and
					// unboxes the counter as int.
					BModeR0ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(1,(int)BModeMultiplicity.Value); }};
					BModeR0.Children.Add(BModeR0ItemCharMode);
					// ModeR1 repeats the pattern with its own thresholds: its condition needs the
					// counter above 1, and its handler lifts the counter to at least 2.
					BModeR1.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR1.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 1 < (int)BModeMultiplicity.Value};
					// Example: with ModeMultiplicity at 1, writing CharModeR1 sets it to
					// Math.Max(2, 1) = 2, so ModeR1's own condition 1 < 2 now holds and HelperMode
					// returns two bytes.
					BModeR1ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(2,(int)BModeMultiplicity.Value); }};
					BModeR1.Children.Add(BModeR1ItemCharMode);
					// The remaining mode blocks follow the same scheme with the index advanced by
					// one each time: block n checks n < counter and its handler applies Math.Max(n
					// + 1, counter).
					BModeR2.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR2.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 2 < (int)BModeMultiplicity.Value};
					BModeR2ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(3,(int)BModeMultiplicity.Value); }};
					BModeR2.Children.Add(BModeR2ItemCharMode);
					BModeR3.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR3.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 3 < (int)BModeMultiplicity.Value};
					BModeR3ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(4,(int)BModeMultiplicity.Value); }};
					BModeR3.Children.Add(BModeR3ItemCharMode);
					BModeR4.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR4.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 4 < (int)BModeMultiplicity.Value};
					BModeR4ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(5,(int)BModeMultiplicity.Value); }};
					BModeR4.Children.Add(BModeR4ItemCharMode);
					BModeR5.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR5.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 5 < (int)BModeMultiplicity.Value};
					BModeR5ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(6,(int)BModeMultiplicity.Value); }};
					BModeR5.Children.Add(BModeR5ItemCharMode);
					BModeR6.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR6.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 6 < (int)BModeMultiplicity.Value};
					BModeR6ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(7,(int)BModeMultiplicity.Value); }};
					BModeR6.Children.Add(BModeR6ItemCharMode);
					BModeR7.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR7.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 7 < (int)BModeMultiplicity.Value};
					BModeR7ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(8,(int)BModeMultiplicity.Value); }};
					BModeR7.Children.Add(BModeR7ItemCharMode);
					BModeR8.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR8.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 8 < (int)BModeMultiplicity.Value};
					BModeR8ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(9,(int)BModeMultiplicity.Value); }};
					BModeR8.Children.Add(BModeR8ItemCharMode);
					BModeR9.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					// Example for a middle block: if the counter was lowered to 5, a write to
					// CharModeR9 sets it to Math.Max(10, 5) = 10, so blocks ModeR0 to ModeR9 pass
					// their conditions again, including ModeR5 to ModeR8 that were not written.
					BModeR9.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 9 < (int)BModeMultiplicity.Value};
					BModeR9ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(10,(int)BModeMultiplicity.Value); }};
					BModeR9.Children.Add(BModeR9ItemCharMode);
					BModeR10.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR10.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 10 < (int)BModeMultiplicity.Value};
					BModeR10ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(11,(int)BModeMultiplicity.Value); }};
					BModeR10.Children.Add(BModeR10ItemCharMode);
					BModeR11.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR11.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 11 < (int)BModeMultiplicity.Value};
					BModeR11ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(12,(int)BModeMultiplicity.Value); }};
					BModeR11.Children.Add(BModeR11ItemCharMode);
					BModeR12.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR12.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 12 < (int)BModeMultiplicity.Value};
					BModeR12ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(13,(int)BModeMultiplicity.Value); }};
					BModeR12.Children.Add(BModeR12ItemCharMode);
					BModeR13.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR13.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 13 < (int)BModeMultiplicity.Value};
					BModeR13ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(14,(int)BModeMultiplicity.Value); }};
					BModeR13.Children.Add(BModeR13ItemCharMode);
					BModeR14.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR14.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 14 < (int)BModeMultiplicity.Value};
					BModeR14ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(15,(int)BModeMultiplicity.Value); }};
					BModeR14.Children.Add(BModeR14ItemCharMode);
					BModeR15.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR15.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 15 < (int)BModeMultiplicity.Value};
					BModeR15ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(16,(int)BModeMultiplicity.Value); }};
					BModeR15.Children.Add(BModeR15ItemCharMode);
					BModeR16.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR16.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 16 < (int)BModeMultiplicity.Value};
					BModeR16ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BModeMultiplicity.Value=Math.Max(17,(int)BModeMultiplicity.Value); }};
					BModeR16.Children.Add(BModeR16ItemCharMode);
					BModeR17.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BModeR17.DependencyMultiplicity = new Dependency{Item=BModeMultiplicity, Condition=()=> 17 < (int)BModeMultiplicity.Value};
					// The last mode block lifts the counter to 18, the block count, so writes to
					// mode bytes can never push ModeMultiplicity past the number of CMode blocks
					// that BlockMode can index.
					BModeR17ItemCharMode.PropertyChanged+=(s, e)=>{if(e.PropertyName =="Value"){BModeMultiplicity.Value=Math.Max(18, (int)BModeMultiplicity.Value);}};
					BModeR17.Children.Add(BModeR17ItemCharMode);
					// The text blocks repeat the mode scheme against TextMultiplicity: TextRn
					// depends on root.IsValid, counts while n < TextMultiplicity, and its byte
					// handler lifts the counter to at least n + 1.
					BTextR0.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR0.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 0 < (int)BTextMultiplicity.Value};
					// Writing the first text byte guarantees a count of at least 1, so HelperText
					// and the text adapter return at least one byte from then on; setting
					// TextMultiplicity to 0 directly makes them return no bytes.
					BTextR0ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(1,(int)BTextMultiplicity.Value); }};
					BTextR0.Children.Add(BTextR0ItemCharText);
					BTextR1.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR1.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 1 < (int)BTextMultiplicity.Value};
					BTextR1ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(2,(int)BTextMultiplicity.Value); }};
					BTextR1.Children.Add(BTextR1ItemCharText);
					BTextR2.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR2.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 2 < (int)BTextMultiplicity.Value};
					BTextR2ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(3,(int)BTextMultiplicity.Value); }};
					BTextR2.Children.Add(BTextR2ItemCharText);
					BTextR3.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR3.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 3 < (int)BTextMultiplicity.Value};
					BTextR3ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(4,(int)BTextMultiplicity.Value); }};
					BTextR3.Children.Add(BTextR3ItemCharText);
					BTextR4.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR4.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 4 < (int)BTextMultiplicity.Value};
					BTextR4ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(5,(int)BTextMultiplicity.Value); }};
					BTextR4.Children.Add(BTextR4ItemCharText);
					BTextR5.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR5.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 5 < (int)BTextMultiplicity.Value};
					BTextR5ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(6,(int)BTextMultiplicity.Value); }};
					BTextR5.Children.Add(BTextR5ItemCharText);
					BTextR6.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR6.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 6 < (int)BTextMultiplicity.Value};
					BTextR6ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(7,(int)BTextMultiplicity.Value); }};
					BTextR6.Children.Add(BTextR6ItemCharText);
					BTextR7.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR7.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 7 < (int)BTextMultiplicity.Value};
					BTextR7ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(8,(int)BTextMultiplicity.Value); }};
					BTextR7.Children.Add(BTextR7ItemCharText);
					BTextR8.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR8.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 8 < (int)BTextMultiplicity.Value};
					BTextR8ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(9,(int)BTextMultiplicity.Value); }};
					BTextR8.Children.Add(BTextR8ItemCharText);
					BTextR9.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR9.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 9 < (int)BTextMultiplicity.Value};
					BTextR9ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(10,(int)BTextMultiplicity.Value); }};
					BTextR9.Children.Add(BTextR9ItemCharText);
					BTextR10.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR10.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 10 < (int)BTextMultiplicity.Value};
					BTextR10ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(11,(int)BTextMultiplicity.Value); }};
					BTextR10.Children.Add(BTextR10ItemCharText);
					BTextR11.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR11.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 11 < (int)BTextMultiplicity.Value};
					BTextR11ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(12,(int)BTextMultiplicity.Value); }};
					BTextR11.Children.Add(BTextR11ItemCharText);
					BTextR12.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR12.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 12 < (int)BTextMultiplicity.Value};
					// Example: with TextMultiplicity set to 3, a write to CharTextR12 makes it
					// Math.Max(13, 3) = 13, and HelperText then returns 13 bytes from TextR0 to
					// TextR12.
					BTextR12ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(13,(int)BTextMultiplicity.Value); }};
					BTextR12.Children.Add(BTextR12ItemCharText);
					BTextR13.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR13.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 13 < (int)BTextMultiplicity.Value};
					BTextR13ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(14,(int)BTextMultiplicity.Value); }};
					BTextR13.Children.Add(BTextR13ItemCharText);
					BTextR14.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR14.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 14 < (int)BTextMultiplicity.Value};
					BTextR14ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(15,(int)BTextMultiplicity.Value); }};
					BTextR14.Children.Add(BTextR14ItemCharText);
					BTextR15.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR15.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 15 < (int)BTextMultiplicity.Value};
					BTextR15ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(16,(int)BTextMultiplicity.Value); }};
					BTextR15.Children.Add(BTextR15ItemCharText);
					BTextR16.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR16.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 16 < (int)BTextMultiplicity.Value};
					BTextR16ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(17,(int)BTextMultiplicity.Value); }};
					BTextR16.Children.Add(BTextR16ItemCharText);
					BTextR17.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR17.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 17 < (int)BTextMultiplicity.Value};
					BTextR17ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(18,(int)BTextMultiplicity.Value); }};
					BTextR17.Children.Add(BTextR17ItemCharText);
					BTextR18.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR18.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 18 < (int)BTextMultiplicity.Value};
					BTextR18ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(19,(int)BTextMultiplicity.Value); }};
					BTextR18.Children.Add(BTextR18ItemCharText);
					BTextR19.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR19.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 19 < (int)BTextMultiplicity.Value};
					BTextR19ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(20,(int)BTextMultiplicity.Value); }};
					BTextR19.Children.Add(BTextR19ItemCharText);
					BTextR20.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR20.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 20 < (int)BTextMultiplicity.Value};
					BTextR20ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(21,(int)BTextMultiplicity.Value); }};
					BTextR20.Children.Add(BTextR20ItemCharText);
					BTextR21.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR21.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 21 < (int)BTextMultiplicity.Value};
					BTextR21ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(22,(int)BTextMultiplicity.Value); }};
					BTextR21.Children.Add(BTextR21ItemCharText);
					BTextR22.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR22.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 22 < (int)BTextMultiplicity.Value};
					BTextR22ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(23,(int)BTextMultiplicity.Value); }};
					BTextR22.Children.Add(BTextR22ItemCharText);
					BTextR23.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR23.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 23 < (int)BTextMultiplicity.Value};
					BTextR23ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(24,(int)BTextMultiplicity.Value); }};
					BTextR23.Children.Add(BTextR23ItemCharText);
					BTextR24.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR24.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 24 < (int)BTextMultiplicity.Value};
					BTextR24ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(25,(int)BTextMultiplicity.Value); }};
					BTextR24.Children.Add(BTextR24ItemCharText);
					BTextR25.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR25.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 25 < (int)BTextMultiplicity.Value};
					BTextR25ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(26,(int)BTextMultiplicity.Value); }};
					BTextR25.Children.Add(BTextR25ItemCharText);
					BTextR26.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR26.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 26 < (int)BTextMultiplicity.Value};
					BTextR26ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(27,(int)BTextMultiplicity.Value); }};
					BTextR26.Children.Add(BTextR26ItemCharText);
					BTextR27.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR27.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 27 < (int)BTextMultiplicity.Value};
					BTextR27ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(28,(int)BTextMultiplicity.Value); }};
					BTextR27.Children.Add(BTextR27ItemCharText);
					BTextR28.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR28.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 28 < (int)BTextMultiplicity.Value};
					BTextR28ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(29,(int)BTextMultiplicity.Value); }};
					BTextR28.Children.Add(BTextR28ItemCharText);
					BTextR29.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR29.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 29 < (int)BTextMultiplicity.Value};
					BTextR29ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(30,(int)BTextMultiplicity.Value); }};
					BTextR29.Children.Add(BTextR29ItemCharText);
					BTextR30.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR30.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 30 < (int)BTextMultiplicity.Value};
					BTextR30ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(31,(int)BTextMultiplicity.Value); }};
					BTextR30.Children.Add(BTextR30ItemCharText);
					BTextR31.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR31.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 31 < (int)BTextMultiplicity.Value};
					BTextR31ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(32,(int)BTextMultiplicity.Value); }};
					BTextR31.Children.Add(BTextR31ItemCharText);
					BTextR32.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR32.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 32 < (int)BTextMultiplicity.Value};
					BTextR32ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(33,(int)BTextMultiplicity.Value); }};
					BTextR32.Children.Add(BTextR32ItemCharText);
					BTextR33.Dependencies.Add(new Dependency{Item=BArchivePutDataR0, Condition=()=>BArchivePutDataR0.IsValid});
					BTextR33.DependencyMultiplicity = new Dependency{Item=BTextMultiplicity, Condition=()=> 33 < (int)BTextMultiplicity.Value};
					// The last text block lifts the counter to at most 34, the number of CText
					// blocks, which keeps HelperText's loop inside BlockText as long as the
					// counter is only raised through these handlers.
					BTextR33ItemCharText.PropertyChanged+=(s, e)=>{if(e.PropertyName=="Value"){ BTextMultiplicity.Value=Math.Max(34,(int)BTextMultiplicity.Value); }};
					BTextR33.Children.Add(BTextR33ItemCharText);
					// The root is stored only after all wiring is done; Data and every typed
					// accessor reach the tree through this slot.
					RootBlock[0] = BArchivePutDataR0;
				}

			}
		}

		/// <summary>
		/// Casts slot 0 on every read rather than caching it; if RootBlock[0] ever holds a block of
		/// another type, the cast throws InvalidCastException.
		/// </summary>
		public CArchivePutData Data { get { return (CArchivePutData)RootBlock[0]; } }

		/// <summary>
		/// Typed view of the root block: each property finds its item in Items or its sub-blocks in
		/// Blocks on every access, so it holds no state of its own and always reflects the current
		/// tree.
		/// </summary>
		public class CArchivePutData: Block {

			/// <summary>
			/// Returns a new array on each call, holding the CMode entries of Blocks in the order
			/// Blocks lists them; other block types are filtered out.
			/// </summary>
			public CMode[] BlockMode {
				get {
					return this.Blocks.Where(b=>b is CMode).Select(o=>(CMode)o).ToArray();
				}
			}

			/// <summary>
			/// Looks up the counter by exact UniqueName; SingleOrDefault throws
			/// InvalidOperationException if two items share that name, and a missing item yields
			/// null, which fails at .Value with NullReferenceException. The getter unboxes as int,
			/// so the stored value must be a boxed int.
			/// </summary>
			public int BlockModeMultiplicity  {
				get {
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName=="ModeMultiplicity").Value;
				}
				// Setting the counter does not touch any CMode byte; it only changes which blocks
				// satisfy their n < counter conditions and how many bytes HelperMode returns.
				set {
					this.Items.SingleOrDefault(i=>i.UniqueName=="ModeMultiplicity").Value = value;
				}
			}

			/// <summary>
			/// Bridges the per-block bytes and a flat array: the getter collects the first
			/// BlockModeMultiplicity bytes, the setter spreads an array across the blocks.
			/// </summary>
			public byte[] HelperMode {
				get {
					// The array length is the counter, not the block count: with the counter at 5,
					// the result holds the CharMode bytes of the first five CMode blocks. A
					// counter above 18 makes BlockMode[i] throw IndexOutOfRangeException, and a
					// negative counter makes the allocation throw OverflowException.
					var a = new byte[BlockModeMultiplicity];
					// Both the counter and BlockMode are evaluated again on every pass of the
					// loop, so each iteration re-searches Items and re-filters Blocks.
					for(int i = 0; i < BlockModeMultiplicity; i++ ) { a[i] = BlockMode[i].ItemCharMode; }
					return a;
				}
				// A null array throws NullReferenceException at value.Length.
				set {
					// Copies min(value.Length, BlockMode.Length) bytes starting at block 0; with a
					// 3-byte array only the first three blocks change and the rest keep their
					// bytes. The counter is not set here; if each CharMode item raises
					// PropertyChanged for Value, the handlers lift it instead, so a 3-byte write
					// leaves it at least 3 but never lowers it.
					for(int i = 0; i < value.Length && i < BlockMode.Length; i++ ) { BlockMode[i].ItemCharMode = value[i]; }
				}
			}



			/// <summary>
			/// Returns a new array of the CText entries in Blocks, in Blocks order; HelperText
			/// indexes it positionally.
			/// </summary>
			public CText[] BlockText {
				get {
					return this.Blocks.Where(b=>b is CText).Select(o=>(CText)o).ToArray();
				}
			}

			/// <summary>
			/// Same lookup rules as BlockModeMultiplicity, on the TextMultiplicity item: duplicates
			/// throw, a missing item fails at .Value, and the stored value must be a boxed int.
			/// </summary>
			public int BlockTextMultiplicity  {
				get {
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName=="TextMultiplicity").Value;
				}
				set {
					this.Items.SingleOrDefault(i=>i.UniqueName=="TextMultiplicity").Value = value;
				}
			}

			/// <summary>
			/// Gathers and spreads the text bytes the same way HelperMode does for mode bytes,
			/// bounded by TextMultiplicity on read and by the array and block counts on write.
			/// </summary>
			public byte[] HelperText {
				get {
					// With TextMultiplicity at 34 the result always has 34 bytes, including zeros
					// or whatever the unused blocks hold; reducing the counter shortens the array.
					// A counter above 34 overruns BlockText and throws IndexOutOfRangeException.
					var a = new byte[BlockTextMultiplicity];
					for(int i = 0; i < BlockTextMultiplicity; i++ ) { a[i] = BlockText[i].ItemCharText; }
					return a;
				}
				set {
					// Extra input bytes beyond the 34 blocks are dropped; a shorter array rewrites
					// only its own length and leaves the later blocks as they were, so a later
					// read still returns their old bytes up to the counter.
					for(int i = 0; i < value.Length && i < BlockText.Length; i++ ) { BlockText[i].ItemCharText = value[i]; }
				}
			}



			/// <summary>
			/// Every fixed field is found the same way: take UniqueName, cut it at its last
			/// uppercase R and compare the prefix with the field name. For GroupR0 the last R is at
			/// index 5, giving Group; the lowercase r in names such as YearR0 or UeberR0 is not
			/// matched.
			/// </summary>
			public short ItemGroup {
				get{
					// The Contains('R') guard must stay before the Substring call: a name without
					// an uppercase R, such as ModeMultiplicity, gives LastIndexOf = -1, and
					// Substring(0, -1) would throw ArgumentOutOfRangeException. The guard makes
					// such items simply not match.
					return (short)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Group").Value;
				}
				set{
					// The setter boxes the assigned short into Value; a missing item throws
					// NullReferenceException and two items with the same stripped name make
					// SingleOrDefault throw InvalidOperationException.
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Group").Value=value;
				}
			}

			public short ItemNumber {
				get{
					return (short)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Number").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Number").Value=value;
				}
			}

			/// <summary>
			/// The unboxing cast needs Value to hold exactly a float; a boxed double or int would
			/// throw InvalidCastException even though the number itself would fit.
			/// </summary>
			public float ItemX {
				get{
					return (float)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="X").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="X").Value=value;
				}
			}

			public float ItemY {
				get{
					return (float)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Y").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Y").Value=value;
				}
			}

			public float ItemUeber {
				get{
					return (float)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Ueber").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Ueber").Value=value;
				}
			}

			public short ItemGauge {
				get{
					return (short)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Gauge").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Gauge").Value=value;
				}
			}

			/// <summary>
			/// Km is stored and read back as int, the only int among the fixed fields.
			/// </summary>
			public int ItemKm {
				get{
					return (int)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Km").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Km").Value=value;
				}
			}

			/// <summary>
			/// Year through Second are separate byte items; each one is read and written
			/// independently of the others, without checking them together as a date.
			/// </summary>
			public byte ItemYear {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Year").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Year").Value=value;
				}
			}

			public byte ItemMonth {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Month").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Month").Value=value;
				}
			}

			public byte ItemDay {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Day").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Day").Value=value;
				}
			}

			public byte ItemHour {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Hour").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Hour").Value=value;
				}
			}

			public byte ItemMinute {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Minute").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Minute").Value=value;
				}
			}

			public byte ItemSecond {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Second").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Second").Value=value;
				}
			}

			/// <summary>
			/// SX, SY and SUeber resolve by the same rule; for SUeberR0 the only uppercase R sits
			/// at index 6, so the prefix is SUeber and does not collide with UeberR0, whose prefix
			/// is Ueber.
			/// </summary>
			public float ItemSX {
				get{
					return (float)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="SX").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="SX").Value=value;
				}
			}

			public float ItemSY {
				get{
					return (float)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="SY").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="SY").Value=value;
				}
			}

			public float ItemSUeber {
				get{
					return (float)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="SUeber").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="SUeber").Value=value;
				}
			}

			/// <summary>
			/// Code is read as ushort, so the item must hold a boxed ushort; its place after the
			/// text blocks in the children does not change how it is found here.
			/// </summary>
			public ushort ItemCode {
				get{
					return (ushort)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Code").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="Code").Value=value;
				}
			}


			/// <summary>
			/// AdapterModeR0 strips to AdapterMode; the value read here is whatever the adapter
			/// reports, which comes from the Getter closure built over HelperMode in the
			/// constructor.
			/// </summary>
			public string AdapterMode {
				get{
					// The cast to string uses the as-typed conversion for references: a null Value
					// yields null, while a non-string value throws InvalidCastException.
					return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="AdapterMode").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="AdapterMode").Value=value;
				}
			}

			/// <summary>
			/// Reads the text adapter the same way: the stripped name AdapterText picks the
			/// ItemAdapter whose getter converts HelperText.
			/// </summary>
			public string AdapterText {
				get{
					return (string)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="AdapterText").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="AdapterText").Value=value;
				}
			}

		}

		/// <summary>
		/// A repeated block with a single byte item; eighteen of them hang off the root, and their
		/// order in Blocks defines the byte order of HelperMode.
		/// </summary>
		public class CMode: Block {

			/// <summary>
			/// Each CMode holds only its own CharModeRn item, so stripping the suffix leaves
			/// exactly one match: CharModeR7 in block ModeR7 becomes CharMode.
			/// </summary>
			public byte ItemCharMode {
				get{
					// The unboxing cast needs a boxed byte; writing through the setter changes
					// Value, which the constructor's handler watches to lift ModeMultiplicity.
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="CharMode").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="CharMode").Value=value;
				}
			}

		}

		/// <summary>
		/// Text counterpart of CMode: one byte per block, thirty-four blocks, read and written
		/// positionally by HelperText.
		/// </summary>
		public class CText: Block {

			/// <summary>
			/// CharTextRn strips to CharText in every block; writes go through Value, the property
			/// the constructor's handler watches to lift TextMultiplicity to at least the block
			/// index plus one.
			/// </summary>
			public byte ItemCharText {
				get{
					return (byte)this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="CharText").Value;
				}
				set{
					this.Items.SingleOrDefault(i=>i.UniqueName.Contains('R')&&i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R'))=="CharText").Value=value;
				}
			}
		}


  	}


}
