/*
 * Builds the fixed item tree of an AnswerStatus message each time an instance is constructed. A
 * single status block becomes RootBlock[0]. It holds four writable integer fields, a counter item
 * named RawListMultiplicity and 128 raw lists numbered 0 to 127, each wrapping one IItem slot.
 * Every raw list carries two conditions: one reads the status block's IsValid, the other is i <
 * counter for list i. Writing the item of list i raises the counter to at least i + 1. That makes
 * the multiplicity condition true for lists 0 through i. No handler in this code ever lowers the
 * counter.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
namespace Rallavan.Mono.Infrastructure.Model
{
	/// <summary>
	/// Versioned block: AnswerStatus
	/// </summary>
	public partial class StreamparserMessageMephistoSrvAnswerStatus
		: StreamparserMessage
	{
		/// <summary>
		/// Takes no arguments and keeps every node in local variables, so the finished tree is held
		/// by storing the status block in RootBlock[0]. The body runs in fixed phases. It creates
		/// every node, then fills the status block's Children, then gives each raw list its two
		/// conditions, its item handler and its single child, and finally publishes the root. The
		/// phases cannot be freely reordered. C# lets a lambda use a local only after that local is
		/// declared and definitely assigned, and every condition and handler below reads the
		/// counter declared after the last raw list.
		/// </summary>
		public StreamparserMessageMephistoSrvAnswerStatus()
		{ 
			{
			// Sets the message-level Name. Name and UniqueName get the same string here, and also
			// on the raw lists and the counter. They differ on the four integer fields and the
			// raw-list items, where Name drops the index suffix that UniqueName keeps. For
			// example, raw list 0's item has Name Item but UniqueName ItemR0.
			Name = "AnswerStatus";
			// Within this constructor every UniqueName is distinct, while Name repeats. All 128
			// raw-list items share the Name Item and differ only in UniqueName, from ItemR0 to
			// ItemR127. Code that must single out one node of this tree therefore has to compare
			// UniqueName, not Name. A node added here keeps the tree's UniqueNames distinct only
			// if it gets a UniqueName not already used below.
			UniqueName = "AnswerStatus";
			// The single status block of this message, created before anything else. Each of the
			// five integer items receives it as constructor argument, and it becomes the parent in
			// Children of those items and of all 128 raw lists. Every raw list's IsValid
			// dependency also captures it in a lambda. So it must exist before any of those
			// statements run. The last statement of the constructor stores it in RootBlock[0].
			CStatus BStatusR0 = new CStatus{ Name="StatusR0",UniqueName="StatusR0"};
			// First of the four integer fields on the status block. It is writable and marked
			// serializable. Its Value is not assigned anywhere in this constructor, so it starts
			// at whatever Item<int> gives by default. No PropertyChanged handler is attached to
			// any of the four fields here, so writing them never moves the counter or changes any
			// raw list's conditions.
			Item<int> BBootloaderFinishedR0 = new Item<int>(BStatusR0) { UniqueName="BootloaderFinishedR0", Name = "BootloaderFinished", ValueIsWritable = true, IsSerializable = true };
			// Each integer field is tied to the status block twice: through the constructor
			// argument here and through a BStatusR0.Children.Add call further down. This
			// constructor follows that double pattern for every item it creates, the raw-list
			// items included. A field added later should get both steps to match its siblings.
			Item<int> BProtocolVersionR0 = new Item<int>(BStatusR0) { UniqueName="ProtocolVersionR0", Name = "ProtocolVersion", ValueIsWritable = true, IsSerializable = true };
			// Third integer field. The Children calls below add the fields in the order they are
			// declared: BootloaderFinished, ProtocolVersion, ApplicationVersion, ImageVersion. The
			// counter and then the raw lists follow them. Reordering these declarations alone does
			// not reorder the block's children, because that order is set by the Add calls.
			Item<int> BApplicationVersionR0 = new Item<int>(BStatusR0) { UniqueName="ApplicationVersionR0", Name = "ApplicationVersion", ValueIsWritable = true, IsSerializable = true };
			// Last of the four integer fields. Like the others it has IsSerializable = true, as do
			// all 128 raw-list items. The counter declared after the raw lists is the only item in
			// this message with IsSerializable = false. It is also the only one given a GuiLevel.
			Item<int> BImageVersionR0 = new Item<int>(BStatusR0) { UniqueName="ImageVersionR0", Name = "ImageVersion", ValueIsWritable = true, IsSerializable = true };
			// Raw list 0, the first of 128. Raw lists are built with an object initializer and no
			// constructor argument, unlike the items. Their link to the status block therefore
			// comes only from the Children.Add call and from the Dependency objects wired up
			// later. Here Name and UniqueName both carry the index, as RawListR0.
			CRawList BRawListR0 = new CRawList{ Name="RawListR0",UniqueName="RawListR0"};
			// The one child slot of raw list 0. Its value type is the IItem interface rather than
			// a number, so the slot holds another node of the item model. Its PropertyChanged
			// handler is attached only in the wiring phase, after this object initializer has
			// finished. None of the property assignments in the initializer can therefore reach
			// that handler.
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR0 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR0) { UniqueName="ItemR0", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 1. Each index appears in four places that must agree: the variable names,
			// the Name and UniqueName strings, the constant on the left of its multiplicity
			// condition, and the constant passed to Math.Max in its item's handler. That last
			// constant is the index plus one. For list 1 the two constants are 1 and 2.
			CRawList BRawListR1 = new CRawList{ Name="RawListR1",UniqueName="RawListR1"};
			// Writing this item later runs Math.Max(2, counter). From a counter of 0 that yields
			// 2. The result makes the multiplicity condition true for list 0 as well as list 1,
			// even though item 0 was never written.
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR1 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR1) { UniqueName="ItemR1", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 2. No raw list refers to another one directly; every link between lists
			// runs through the one shared counter. Every condition has the form i < counter, so
			// the lists that pass always form a prefix 0 to counter - 1 of the index range. A
			// single list in the middle can never pass while a lower one fails.
			CRawList BRawListR2 = new CRawList{ Name="RawListR2",UniqueName="RawListR2"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR2 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR2) { UniqueName="ItemR2", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 3. Its item's handler raises the counter to at least 4. After item 3 is
			// written, lists 0, 1, 2 and 3 satisfy their multiplicity conditions. List 4 does not,
			// because 4 < 4 is false.
			CRawList BRawListR3 = new CRawList{ Name="RawListR3",UniqueName="RawListR3"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR3 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR3) { UniqueName="ItemR3", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 4. With the counter at 0, a write to item 4 gives 5. From then on, five
			// lists pass and the other 123 fail their multiplicity conditions. In general 128
			// minus the counter lists fail, for any counter between 0 and 128.
			CRawList BRawListR4 = new CRawList{ Name="RawListR4",UniqueName="RawListR4"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR4 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR4) { UniqueName="ItemR4", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR5 = new CRawList{ Name="RawListR5",UniqueName="RawListR5"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR5 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR5) { UniqueName="ItemR5", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR6 = new CRawList{ Name="RawListR6",UniqueName="RawListR6"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR6 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR6) { UniqueName="ItemR6", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR7 = new CRawList{ Name="RawListR7",UniqueName="RawListR7"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR7 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR7) { UniqueName="ItemR7", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 8. A write to item 8 with the counter at 0 leaves it at 9, so nine lists,
			// indices 0 to 8, pass the multiplicity test. A later write to item 5 computes
			// Math.Max(6, 9), which is still 9. A write to a lower index therefore never shrinks
			// the active range.
			CRawList BRawListR8 = new CRawList{ Name="RawListR8",UniqueName="RawListR8"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR8 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR8) { UniqueName="ItemR8", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR9 = new CRawList{ Name="RawListR9",UniqueName="RawListR9"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR9 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR9) { UniqueName="ItemR9", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR10 = new CRawList{ Name="RawListR10",UniqueName="RawListR10"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR10 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR10) { UniqueName="ItemR10", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR11 = new CRawList{ Name="RawListR11",UniqueName="RawListR11"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR11 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR11) { UniqueName="ItemR11", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 12. Its multiplicity condition is 12 < counter, so it passes from a counter
			// of 13 upwards. A write to any item from 12 to 127 produces such a counter. Direct
			// assignment of 13 or more to the writable counter also does.
			CRawList BRawListR12 = new CRawList{ Name="RawListR12",UniqueName="RawListR12"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR12 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR12) { UniqueName="ItemR12", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR13 = new CRawList{ Name="RawListR13",UniqueName="RawListR13"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR13 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR13) { UniqueName="ItemR13", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR14 = new CRawList{ Name="RawListR14",UniqueName="RawListR14"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR14 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR14) { UniqueName="ItemR14", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR15 = new CRawList{ Name="RawListR15",UniqueName="RawListR15"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR15 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR15) { UniqueName="ItemR15", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 16. The declarations repeat the same two-line pattern for every index, with
			// no loop. A change to the pattern, such as another property on each list, has to be
			// made in all 128 pairs to keep the lists uniform. The later wiring repeats the same
			// way in five-line groups.
			CRawList BRawListR16 = new CRawList{ Name="RawListR16",UniqueName="RawListR16"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR16 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR16) { UniqueName="ItemR16", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR17 = new CRawList{ Name="RawListR17",UniqueName="RawListR17"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR17 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR17) { UniqueName="ItemR17", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR18 = new CRawList{ Name="RawListR18",UniqueName="RawListR18"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR18 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR18) { UniqueName="ItemR18", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR19 = new CRawList{ Name="RawListR19",UniqueName="RawListR19"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR19 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR19) { UniqueName="ItemR19", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR20 = new CRawList{ Name="RawListR20",UniqueName="RawListR20"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR20 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR20) { UniqueName="ItemR20", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR21 = new CRawList{ Name="RawListR21",UniqueName="RawListR21"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR21 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR21) { UniqueName="ItemR21", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR22 = new CRawList{ Name="RawListR22",UniqueName="RawListR22"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR22 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR22) { UniqueName="ItemR22", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR23 = new CRawList{ Name="RawListR23",UniqueName="RawListR23"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR23 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR23) { UniqueName="ItemR23", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 24. A counter of 25, produced by writing item 24, lets lists 0 to 24 pass,
			// which is 25 lists. Lists 25 to 127, 103 lists in all, still fail their multiplicity
			// conditions.
			CRawList BRawListR24 = new CRawList{ Name="RawListR24",UniqueName="RawListR24"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR24 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR24) { UniqueName="ItemR24", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR25 = new CRawList{ Name="RawListR25",UniqueName="RawListR25"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR25 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR25) { UniqueName="ItemR25", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR26 = new CRawList{ Name="RawListR26",UniqueName="RawListR26"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR26 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR26) { UniqueName="ItemR26", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR27 = new CRawList{ Name="RawListR27",UniqueName="RawListR27"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR27 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR27) { UniqueName="ItemR27", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR28 = new CRawList{ Name="RawListR28",UniqueName="RawListR28"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR28 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR28) { UniqueName="ItemR28", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR29 = new CRawList{ Name="RawListR29",UniqueName="RawListR29"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR29 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR29) { UniqueName="ItemR29", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR30 = new CRawList{ Name="RawListR30",UniqueName="RawListR30"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR30 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR30) { UniqueName="ItemR30", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR31 = new CRawList{ Name="RawListR31",UniqueName="RawListR31"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR31 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR31) { UniqueName="ItemR31", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 32. Writing its item sets the counter to at least 33. That makes the
			// multiplicity conditions of lists 0 through 32 true, about a quarter of the 128
			// lists.
			CRawList BRawListR32 = new CRawList{ Name="RawListR32",UniqueName="RawListR32"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR32 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR32) { UniqueName="ItemR32", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR33 = new CRawList{ Name="RawListR33",UniqueName="RawListR33"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR33 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR33) { UniqueName="ItemR33", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR34 = new CRawList{ Name="RawListR34",UniqueName="RawListR34"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR34 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR34) { UniqueName="ItemR34", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR35 = new CRawList{ Name="RawListR35",UniqueName="RawListR35"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR35 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR35) { UniqueName="ItemR35", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR36 = new CRawList{ Name="RawListR36",UniqueName="RawListR36"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR36 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR36) { UniqueName="ItemR36", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR37 = new CRawList{ Name="RawListR37",UniqueName="RawListR37"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR37 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR37) { UniqueName="ItemR37", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR38 = new CRawList{ Name="RawListR38",UniqueName="RawListR38"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR38 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR38) { UniqueName="ItemR38", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR39 = new CRawList{ Name="RawListR39",UniqueName="RawListR39"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR39 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR39) { UniqueName="ItemR39", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 40. If the counter is assigned 41 directly, without any item being written,
			// lists 0 to 40 pass exactly as if item 40 had been written. The conditions look only
			// at the counter's value, not at which items hold data.
			CRawList BRawListR40 = new CRawList{ Name="RawListR40",UniqueName="RawListR40"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR40 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR40) { UniqueName="ItemR40", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR41 = new CRawList{ Name="RawListR41",UniqueName="RawListR41"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR41 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR41) { UniqueName="ItemR41", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR42 = new CRawList{ Name="RawListR42",UniqueName="RawListR42"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR42 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR42) { UniqueName="ItemR42", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR43 = new CRawList{ Name="RawListR43",UniqueName="RawListR43"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR43 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR43) { UniqueName="ItemR43", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR44 = new CRawList{ Name="RawListR44",UniqueName="RawListR44"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR44 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR44) { UniqueName="ItemR44", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR45 = new CRawList{ Name="RawListR45",UniqueName="RawListR45"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR45 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR45) { UniqueName="ItemR45", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR46 = new CRawList{ Name="RawListR46",UniqueName="RawListR46"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR46 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR46) { UniqueName="ItemR46", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR47 = new CRawList{ Name="RawListR47",UniqueName="RawListR47"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR47 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR47) { UniqueName="ItemR47", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 48. A write to item 48 followed by a write to item 20 leaves the counter at
			// 49: Math.Max(49, 0) = 49, then Math.Max(21, 49) = 49. Lists 21 to 48 keep passing
			// even though only item 48 among them was written.
			CRawList BRawListR48 = new CRawList{ Name="RawListR48",UniqueName="RawListR48"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR48 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR48) { UniqueName="ItemR48", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR49 = new CRawList{ Name="RawListR49",UniqueName="RawListR49"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR49 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR49) { UniqueName="ItemR49", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR50 = new CRawList{ Name="RawListR50",UniqueName="RawListR50"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR50 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR50) { UniqueName="ItemR50", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR51 = new CRawList{ Name="RawListR51",UniqueName="RawListR51"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR51 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR51) { UniqueName="ItemR51", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR52 = new CRawList{ Name="RawListR52",UniqueName="RawListR52"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR52 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR52) { UniqueName="ItemR52", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR53 = new CRawList{ Name="RawListR53",UniqueName="RawListR53"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR53 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR53) { UniqueName="ItemR53", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR54 = new CRawList{ Name="RawListR54",UniqueName="RawListR54"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR54 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR54) { UniqueName="ItemR54", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR55 = new CRawList{ Name="RawListR55",UniqueName="RawListR55"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR55 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR55) { UniqueName="ItemR55", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 56. Every raw list has exactly one child item in this constructor. The
			// counter's value therefore also counts item slots, for example 57 slots after item 56
			// is written.
			CRawList BRawListR56 = new CRawList{ Name="RawListR56",UniqueName="RawListR56"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR56 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR56) { UniqueName="ItemR56", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR57 = new CRawList{ Name="RawListR57",UniqueName="RawListR57"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR57 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR57) { UniqueName="ItemR57", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR58 = new CRawList{ Name="RawListR58",UniqueName="RawListR58"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR58 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR58) { UniqueName="ItemR58", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR59 = new CRawList{ Name="RawListR59",UniqueName="RawListR59"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR59 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR59) { UniqueName="ItemR59", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR60 = new CRawList{ Name="RawListR60",UniqueName="RawListR60"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR60 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR60) { UniqueName="ItemR60", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR61 = new CRawList{ Name="RawListR61",UniqueName="RawListR61"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR61 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR61) { UniqueName="ItemR61", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR62 = new CRawList{ Name="RawListR62",UniqueName="RawListR62"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR62 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR62) { UniqueName="ItemR62", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 63. Its item's handler produces 64, exactly half of the lists: indices 0 to
			// 63 pass. List 64 needs 64 < counter, so it waits for a counter of at least 65.
			CRawList BRawListR63 = new CRawList{ Name="RawListR63",UniqueName="RawListR63"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR63 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR63) { UniqueName="ItemR63", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 64, the first of the upper half. Only a write to one of items 64 through
			// 127, or a direct assignment of 65 or more to the counter, can make its multiplicity
			// condition true.
			CRawList BRawListR64 = new CRawList{ Name="RawListR64",UniqueName="RawListR64"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR64 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR64) { UniqueName="ItemR64", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR65 = new CRawList{ Name="RawListR65",UniqueName="RawListR65"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR65 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR65) { UniqueName="ItemR65", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR66 = new CRawList{ Name="RawListR66",UniqueName="RawListR66"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR66 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR66) { UniqueName="ItemR66", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR67 = new CRawList{ Name="RawListR67",UniqueName="RawListR67"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR67 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR67) { UniqueName="ItemR67", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR68 = new CRawList{ Name="RawListR68",UniqueName="RawListR68"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR68 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR68) { UniqueName="ItemR68", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR69 = new CRawList{ Name="RawListR69",UniqueName="RawListR69"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR69 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR69) { UniqueName="ItemR69", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR70 = new CRawList{ Name="RawListR70",UniqueName="RawListR70"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR70 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR70) { UniqueName="ItemR70", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR71 = new CRawList{ Name="RawListR71",UniqueName="RawListR71"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR71 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR71) { UniqueName="ItemR71", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 72. A counter of 73 makes lists 0 to 72 pass. Assigning the counter 40
			// directly afterwards turns lists 40 to 72 off again, and only a new write to item 40
			// or higher, or another direct assignment, turns them back on.
			CRawList BRawListR72 = new CRawList{ Name="RawListR72",UniqueName="RawListR72"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR72 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR72) { UniqueName="ItemR72", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR73 = new CRawList{ Name="RawListR73",UniqueName="RawListR73"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR73 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR73) { UniqueName="ItemR73", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR74 = new CRawList{ Name="RawListR74",UniqueName="RawListR74"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR74 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR74) { UniqueName="ItemR74", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR75 = new CRawList{ Name="RawListR75",UniqueName="RawListR75"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR75 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR75) { UniqueName="ItemR75", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR76 = new CRawList{ Name="RawListR76",UniqueName="RawListR76"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR76 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR76) { UniqueName="ItemR76", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR77 = new CRawList{ Name="RawListR77",UniqueName="RawListR77"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR77 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR77) { UniqueName="ItemR77", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR78 = new CRawList{ Name="RawListR78",UniqueName="RawListR78"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR78 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR78) { UniqueName="ItemR78", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR79 = new CRawList{ Name="RawListR79",UniqueName="RawListR79"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR79 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR79) { UniqueName="ItemR79", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 80. The conditions are built as lambdas over the counter, so this list's
			// result changes whenever the counter changes. Nothing is cached: list 80 passes while
			// the counter is 81 or more and fails as soon as it is not.
			CRawList BRawListR80 = new CRawList{ Name="RawListR80",UniqueName="RawListR80"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR80 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR80) { UniqueName="ItemR80", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR81 = new CRawList{ Name="RawListR81",UniqueName="RawListR81"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR81 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR81) { UniqueName="ItemR81", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR82 = new CRawList{ Name="RawListR82",UniqueName="RawListR82"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR82 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR82) { UniqueName="ItemR82", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR83 = new CRawList{ Name="RawListR83",UniqueName="RawListR83"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR83 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR83) { UniqueName="ItemR83", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR84 = new CRawList{ Name="RawListR84",UniqueName="RawListR84"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR84 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR84) { UniqueName="ItemR84", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR85 = new CRawList{ Name="RawListR85",UniqueName="RawListR85"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR85 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR85) { UniqueName="ItemR85", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR86 = new CRawList{ Name="RawListR86",UniqueName="RawListR86"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR86 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR86) { UniqueName="ItemR86", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR87 = new CRawList{ Name="RawListR87",UniqueName="RawListR87"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR87 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR87) { UniqueName="ItemR87", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 88. Writing item 88 gives 89, leaving 39 lists, 89 through 127, whose
			// multiplicity conditions are false.
			CRawList BRawListR88 = new CRawList{ Name="RawListR88",UniqueName="RawListR88"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR88 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR88) { UniqueName="ItemR88", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR89 = new CRawList{ Name="RawListR89",UniqueName="RawListR89"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR89 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR89) { UniqueName="ItemR89", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR90 = new CRawList{ Name="RawListR90",UniqueName="RawListR90"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR90 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR90) { UniqueName="ItemR90", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR91 = new CRawList{ Name="RawListR91",UniqueName="RawListR91"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR91 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR91) { UniqueName="ItemR91", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR92 = new CRawList{ Name="RawListR92",UniqueName="RawListR92"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR92 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR92) { UniqueName="ItemR92", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR93 = new CRawList{ Name="RawListR93",UniqueName="RawListR93"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR93 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR93) { UniqueName="ItemR93", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR94 = new CRawList{ Name="RawListR94",UniqueName="RawListR94"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR94 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR94) { UniqueName="ItemR94", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR95 = new CRawList{ Name="RawListR95",UniqueName="RawListR95"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR95 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR95) { UniqueName="ItemR95", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 96. Its condition needs a counter of at least 97, which a write to any item
			// from 96 to 127 produces. Items 0 to 95 can raise the counter at most to 96.
			CRawList BRawListR96 = new CRawList{ Name="RawListR96",UniqueName="RawListR96"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR96 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR96) { UniqueName="ItemR96", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR97 = new CRawList{ Name="RawListR97",UniqueName="RawListR97"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR97 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR97) { UniqueName="ItemR97", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR98 = new CRawList{ Name="RawListR98",UniqueName="RawListR98"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR98 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR98) { UniqueName="ItemR98", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR99 = new CRawList{ Name="RawListR99",UniqueName="RawListR99"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR99 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR99) { UniqueName="ItemR99", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR100 = new CRawList{ Name="RawListR100",UniqueName="RawListR100"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR100 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR100) { UniqueName="ItemR100", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR101 = new CRawList{ Name="RawListR101",UniqueName="RawListR101"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR101 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR101) { UniqueName="ItemR101", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR102 = new CRawList{ Name="RawListR102",UniqueName="RawListR102"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR102 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR102) { UniqueName="ItemR102", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR103 = new CRawList{ Name="RawListR103",UniqueName="RawListR103"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR103 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR103) { UniqueName="ItemR103", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 104. A write to item 104 and a direct assignment of 105 to the counter
			// leave the same state for every list's multiplicity condition: lists 0 to 104 pass,
			// and 105 to 127 fail.
			CRawList BRawListR104 = new CRawList{ Name="RawListR104",UniqueName="RawListR104"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR104 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR104) { UniqueName="ItemR104", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR105 = new CRawList{ Name="RawListR105",UniqueName="RawListR105"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR105 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR105) { UniqueName="ItemR105", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR106 = new CRawList{ Name="RawListR106",UniqueName="RawListR106"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR106 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR106) { UniqueName="ItemR106", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR107 = new CRawList{ Name="RawListR107",UniqueName="RawListR107"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR107 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR107) { UniqueName="ItemR107", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR108 = new CRawList{ Name="RawListR108",UniqueName="RawListR108"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR108 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR108) { UniqueName="ItemR108", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR109 = new CRawList{ Name="RawListR109",UniqueName="RawListR109"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR109 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR109) { UniqueName="ItemR109", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR110 = new CRawList{ Name="RawListR110",UniqueName="RawListR110"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR110 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR110) { UniqueName="ItemR110", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR111 = new CRawList{ Name="RawListR111",UniqueName="RawListR111"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR111 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR111) { UniqueName="ItemR111", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 112. If the counter has been assigned 300 directly, this list and all
			// others pass, since 112 < 300. Any later item write keeps 300, because each handler
			// returns the larger of its constant and the current value.
			CRawList BRawListR112 = new CRawList{ Name="RawListR112",UniqueName="RawListR112"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR112 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR112) { UniqueName="ItemR112", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR113 = new CRawList{ Name="RawListR113",UniqueName="RawListR113"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR113 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR113) { UniqueName="ItemR113", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR114 = new CRawList{ Name="RawListR114",UniqueName="RawListR114"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR114 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR114) { UniqueName="ItemR114", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR115 = new CRawList{ Name="RawListR115",UniqueName="RawListR115"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR115 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR115) { UniqueName="ItemR115", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR116 = new CRawList{ Name="RawListR116",UniqueName="RawListR116"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR116 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR116) { UniqueName="ItemR116", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR117 = new CRawList{ Name="RawListR117",UniqueName="RawListR117"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR117 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR117) { UniqueName="ItemR117", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR118 = new CRawList{ Name="RawListR118",UniqueName="RawListR118"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR118 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR118) { UniqueName="ItemR118", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR119 = new CRawList{ Name="RawListR119",UniqueName="RawListR119"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR119 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR119) { UniqueName="ItemR119", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 120. Only the eight items 120 to 127 can lift the counter to 121 or beyond
			// through their handlers. The highest of them, item 127, yields 128.
			CRawList BRawListR120 = new CRawList{ Name="RawListR120",UniqueName="RawListR120"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR120 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR120) { UniqueName="ItemR120", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR121 = new CRawList{ Name="RawListR121",UniqueName="RawListR121"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR121 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR121) { UniqueName="ItemR121", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR122 = new CRawList{ Name="RawListR122",UniqueName="RawListR122"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR122 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR122) { UniqueName="ItemR122", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR123 = new CRawList{ Name="RawListR123",UniqueName="RawListR123"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR123 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR123) { UniqueName="ItemR123", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR124 = new CRawList{ Name="RawListR124",UniqueName="RawListR124"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR124 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR124) { UniqueName="ItemR124", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			CRawList BRawListR125 = new CRawList{ Name="RawListR125",UniqueName="RawListR125"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR125 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR125) { UniqueName="ItemR125", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 126, the second to last. Writing its item gives 127. That leaves only list
			// 127 failing its multiplicity condition, since 127 < 127 is false.
			CRawList BRawListR126 = new CRawList{ Name="RawListR126",UniqueName="RawListR126"};
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR126 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR126) { UniqueName="ItemR126", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// Raw list 127, the last. The lists use indices 0 through 127, so there are 128 of
			// them. That count equals the largest value any handler in this constructor assigns to
			// the counter.
			CRawList BRawListR127 = new CRawList{ Name="RawListR127",UniqueName="RawListR127"};
			// The last item slot. Its handler computes Math.Max(128, counter), the only place
			// where a handler can bring the counter to 128. At that value every list condition
			// holds, from 0 < 128 to 127 < 128. A list 128 added after it would need the condition
			// 128 < counter and a handler constant of 129 to fit the same scheme.
			Item<Rallavan.Mono.Infrastructure.Interfaces.IItem> BItemR127 = new Item<Rallavan.Mono.Infrastructure.Interfaces.IItem>(BRawListR127) { UniqueName="ItemR127", Name = "Item", ValueIsWritable = true, IsSerializable = true };
			// The counter shared by all raw lists. It starts at 0, and every condition has the
			// form i < counter with i at least 0, so before any item write no multiplicity
			// condition holds. It is writable, so it can also be set directly. A value of 5 passes
			// lists 0 to 4, any value above 127 passes all 128, and zero or a negative value
			// passes none. It is declared after every raw list but before any lambda that reads
			// it.
			Item<int> BRawListMultiplicity = new Item<int>(BStatusR0) { UniqueName="RawListMultiplicity", Name = "RawListMultiplicity", GuiLevel = Rallavan.Mono.Infrastructure.Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };
			// The status block's Children are filled in a fixed sequence: the four integer fields,
			// then the counter, then the raw lists by ascending index. Every node built here
			// except the status block goes into exactly one Children collection, either the status
			// block's or its own raw list's.
			BStatusR0.Children.Add(BBootloaderFinishedR0);
			BStatusR0.Children.Add(BProtocolVersionR0);
			BStatusR0.Children.Add(BApplicationVersionR0);
			BStatusR0.Children.Add(BImageVersionR0);
			// The counter sits fifth among the status block's children, after the integer fields
			// and before raw list 0. It is a sibling of the lists it controls, not a child of any
			// of them. One value therefore governs all 128 lists.
			BStatusR0.Children.Add(BRawListMultiplicity);
			// From here the 128 raw lists follow in index order. Within Children, each raw list
			// comes right after the one with the next lower index, and the four fields and the
			// counter come before all of them.
			BStatusR0.Children.Add(BRawListR0);
			BStatusR0.Children.Add(BRawListR1);
			BStatusR0.Children.Add(BRawListR2);
			BStatusR0.Children.Add(BRawListR3);
			BStatusR0.Children.Add(BRawListR4);
			BStatusR0.Children.Add(BRawListR5);
			BStatusR0.Children.Add(BRawListR6);
			BStatusR0.Children.Add(BRawListR7);
			BStatusR0.Children.Add(BRawListR8);
			BStatusR0.Children.Add(BRawListR9);
			BStatusR0.Children.Add(BRawListR10);
			BStatusR0.Children.Add(BRawListR11);
			BStatusR0.Children.Add(BRawListR12);
			BStatusR0.Children.Add(BRawListR13);
			BStatusR0.Children.Add(BRawListR14);
			BStatusR0.Children.Add(BRawListR15);
			BStatusR0.Children.Add(BRawListR16);
			BStatusR0.Children.Add(BRawListR17);
			BStatusR0.Children.Add(BRawListR18);
			BStatusR0.Children.Add(BRawListR19);
			BStatusR0.Children.Add(BRawListR20);
			BStatusR0.Children.Add(BRawListR21);
			BStatusR0.Children.Add(BRawListR22);
			BStatusR0.Children.Add(BRawListR23);
			BStatusR0.Children.Add(BRawListR24);
			BStatusR0.Children.Add(BRawListR25);
			BStatusR0.Children.Add(BRawListR26);
			BStatusR0.Children.Add(BRawListR27);
			BStatusR0.Children.Add(BRawListR28);
			BStatusR0.Children.Add(BRawListR29);
			BStatusR0.Children.Add(BRawListR30);
			BStatusR0.Children.Add(BRawListR31);
			BStatusR0.Children.Add(BRawListR32);
			BStatusR0.Children.Add(BRawListR33);
			BStatusR0.Children.Add(BRawListR34);
			BStatusR0.Children.Add(BRawListR35);
			BStatusR0.Children.Add(BRawListR36);
			BStatusR0.Children.Add(BRawListR37);
			BStatusR0.Children.Add(BRawListR38);
			BStatusR0.Children.Add(BRawListR39);
			BStatusR0.Children.Add(BRawListR40);
			BStatusR0.Children.Add(BRawListR41);
			BStatusR0.Children.Add(BRawListR42);
			BStatusR0.Children.Add(BRawListR43);
			BStatusR0.Children.Add(BRawListR44);
			BStatusR0.Children.Add(BRawListR45);
			BStatusR0.Children.Add(BRawListR46);
			BStatusR0.Children.Add(BRawListR47);
			BStatusR0.Children.Add(BRawListR48);
			BStatusR0.Children.Add(BRawListR49);
			BStatusR0.Children.Add(BRawListR50);
			BStatusR0.Children.Add(BRawListR51);
			BStatusR0.Children.Add(BRawListR52);
			BStatusR0.Children.Add(BRawListR53);
			BStatusR0.Children.Add(BRawListR54);
			BStatusR0.Children.Add(BRawListR55);
			BStatusR0.Children.Add(BRawListR56);
			BStatusR0.Children.Add(BRawListR57);
			BStatusR0.Children.Add(BRawListR58);
			BStatusR0.Children.Add(BRawListR59);
			BStatusR0.Children.Add(BRawListR60);
			BStatusR0.Children.Add(BRawListR61);
			BStatusR0.Children.Add(BRawListR62);
			// Raw list 63 joins the block here. It is the last list that a counter of 64 lets
			// pass, and list 64, added next, is the first that does not.
			BStatusR0.Children.Add(BRawListR63);
			BStatusR0.Children.Add(BRawListR64);
			BStatusR0.Children.Add(BRawListR65);
			BStatusR0.Children.Add(BRawListR66);
			BStatusR0.Children.Add(BRawListR67);
			BStatusR0.Children.Add(BRawListR68);
			BStatusR0.Children.Add(BRawListR69);
			BStatusR0.Children.Add(BRawListR70);
			BStatusR0.Children.Add(BRawListR71);
			BStatusR0.Children.Add(BRawListR72);
			BStatusR0.Children.Add(BRawListR73);
			BStatusR0.Children.Add(BRawListR74);
			BStatusR0.Children.Add(BRawListR75);
			BStatusR0.Children.Add(BRawListR76);
			BStatusR0.Children.Add(BRawListR77);
			BStatusR0.Children.Add(BRawListR78);
			BStatusR0.Children.Add(BRawListR79);
			BStatusR0.Children.Add(BRawListR80);
			BStatusR0.Children.Add(BRawListR81);
			BStatusR0.Children.Add(BRawListR82);
			BStatusR0.Children.Add(BRawListR83);
			BStatusR0.Children.Add(BRawListR84);
			BStatusR0.Children.Add(BRawListR85);
			BStatusR0.Children.Add(BRawListR86);
			BStatusR0.Children.Add(BRawListR87);
			BStatusR0.Children.Add(BRawListR88);
			BStatusR0.Children.Add(BRawListR89);
			BStatusR0.Children.Add(BRawListR90);
			BStatusR0.Children.Add(BRawListR91);
			BStatusR0.Children.Add(BRawListR92);
			BStatusR0.Children.Add(BRawListR93);
			BStatusR0.Children.Add(BRawListR94);
			BStatusR0.Children.Add(BRawListR95);
			BStatusR0.Children.Add(BRawListR96);
			BStatusR0.Children.Add(BRawListR97);
			BStatusR0.Children.Add(BRawListR98);
			BStatusR0.Children.Add(BRawListR99);
			BStatusR0.Children.Add(BRawListR100);
			BStatusR0.Children.Add(BRawListR101);
			BStatusR0.Children.Add(BRawListR102);
			BStatusR0.Children.Add(BRawListR103);
			BStatusR0.Children.Add(BRawListR104);
			BStatusR0.Children.Add(BRawListR105);
			BStatusR0.Children.Add(BRawListR106);
			BStatusR0.Children.Add(BRawListR107);
			BStatusR0.Children.Add(BRawListR108);
			BStatusR0.Children.Add(BRawListR109);
			BStatusR0.Children.Add(BRawListR110);
			BStatusR0.Children.Add(BRawListR111);
			BStatusR0.Children.Add(BRawListR112);
			BStatusR0.Children.Add(BRawListR113);
			BStatusR0.Children.Add(BRawListR114);
			BStatusR0.Children.Add(BRawListR115);
			BStatusR0.Children.Add(BRawListR116);
			BStatusR0.Children.Add(BRawListR117);
			BStatusR0.Children.Add(BRawListR118);
			BStatusR0.Children.Add(BRawListR119);
			BStatusR0.Children.Add(BRawListR120);
			BStatusR0.Children.Add(BRawListR121);
			BStatusR0.Children.Add(BRawListR122);
			BStatusR0.Children.Add(BRawListR123);
			BStatusR0.Children.Add(BRawListR124);
			BStatusR0.Children.Add(BRawListR125);
			BStatusR0.Children.Add(BRawListR126);
			// The last Children call adds raw list 127. Each list is placed under the status block
			// before its own conditions, handler and child are attached in the wiring that
			// follows. So during that phase every list is already in position.
			BStatusR0.Children.Add(BRawListR127);
			// First step of the per-list wiring. Raw list 0 receives one Dependency whose Item is
			// the status block and whose Condition is a lambda reading BStatusR0.IsValid. The
			// lambda captures the variable, not a snapshot. Each call reports IsValid as it stands
			// at that moment, so a status block that becomes valid later is seen the next time the
			// condition runs.
			BRawListR0.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// The second condition of raw list 0 is held in DependencyMultiplicity rather than
			// added to Dependencies. For list 0 it is 0 < counter: false with the counter at 0,
			// true at 1 or above. The Item of this Dependency is the counter, while the entry in
			// Dependencies names the status block, so each list records both nodes it depends on.
			BRawListR0.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 0 < (int)BRawListMultiplicity.Value };
			// Keeps the counter in step with the data. When item 0 raises PropertyChanged with the
			// name Value, the counter becomes Math.Max(1, counter): from 0 it goes to 1, and from
			// 7 it stays 7. Any other property name, including null or an empty string, fails the
			// exact, case-sensitive comparison and leaves the counter alone. The sender argument
			// is not used.
			BItemR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(1, (int)BRawListMultiplicity.Value); };
			// Item 0 becomes the only child of raw list 0. The handler was attached just before.
			// No item's Value is assigned anywhere in this constructor, so no statement here
			// triggers the handler directly.
			BRawListR0.Children.Add(BItemR0);
			// Raw list 1 gets its own Dependency object, but its lambda reads the same BStatusR0
			// variable as every other list. One IsValid result therefore feeds all 128 status
			// conditions at once.
			BRawListR1.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// For list 1 the test is 1 < counter, true from a counter of 2 upwards. A counter of
			// exactly 1 satisfies list 0 only.
			BRawListR1.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 1 < (int)BRawListMultiplicity.Value };
			// Writing item 1 sets the counter to Math.Max(2, counter). The constant is one more
			// than the list index so that the list whose item was just written passes its own
			// condition. With 1 instead of 2 here, a write to item 1 from a counter of 0 would
			// give 1, and 1 < 1 would keep list 1 out.
			BItemR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(2, (int)BRawListMultiplicity.Value); };
			BRawListR1.Children.Add(BItemR1);
			// Raw list 2's status dependency is a fresh Dependency object, one per list. Replacing
			// or removing the entry for one list does not touch the entries of the other lists,
			// though all of them read the same IsValid.
			BRawListR2.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR2.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 2 < (int)BRawListMultiplicity.Value };
			// Shows how the handlers combine. Writing item 2 first gives Math.Max(3, 0) = 3, a
			// later write to item 0 gives Math.Max(1, 3) = 3, and a write to item 9 then gives 10.
			// With nothing assigning the counter directly in between, it ends at the highest
			// written index plus one, whatever the order of writes.
			BItemR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(3, (int)BRawListMultiplicity.Value); };
			BRawListR2.Children.Add(BItemR2);
			// Raw list 3's wiring follows the same order as every list: status dependency,
			// multiplicity dependency, item handler, then the child. Each step uses only locals
			// declared above, so the order within one group matters less than having all
			// declarations before it.
			BRawListR3.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR3.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 3 < (int)BRawListMultiplicity.Value };
			// Writing item 3 again after the counter has reached 4 recomputes Math.Max(4, 4) = 4.
			// Repeated writes to the same item leave the counter unchanged and need no guard.
			BItemR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(4, (int)BRawListMultiplicity.Value); };
			BRawListR3.Children.Add(BItemR3);
			BRawListR4.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR4.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 4 < (int)BRawListMultiplicity.Value };
			// No handler in this constructor lowers the counter, because each takes the larger of
			// its constant and the current value. Shrinking the active range therefore needs a
			// direct assignment to the counter. Setting it to 2 after it reached 5 makes lists 2,
			// 3 and 4 fail their multiplicity conditions until an item of index 2 or higher is
			// written again.
			BItemR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(5, (int)BRawListMultiplicity.Value); };
			BRawListR4.Children.Add(BItemR4);
			BRawListR5.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR5.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 5 < (int)BRawListMultiplicity.Value };
			// If the counter has been set directly above 128, for instance to 200, this handler
			// computes Math.Max(6, 200) and leaves 200 in place. Every raw-list handler keeps such
			// a counter where it is.
			BItemR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(6, (int)BRawListMultiplicity.Value); };
			BRawListR5.Children.Add(BItemR5);
			BRawListR6.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR6.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 6 < (int)BRawListMultiplicity.Value };
			BItemR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(7, (int)BRawListMultiplicity.Value); };
			BRawListR6.Children.Add(BItemR6);
			BRawListR7.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR7.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 7 < (int)BRawListMultiplicity.Value };
			// A negative counter, which only a direct assignment can produce, is lifted by any
			// item write. Writing item 7 with the counter at -3 gives Math.Max(8, -3) = 8.
			BItemR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(8, (int)BRawListMultiplicity.Value); };
			BRawListR7.Children.Add(BItemR7);
			BRawListR8.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR8.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 8 < (int)BRawListMultiplicity.Value };
			BItemR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(9, (int)BRawListMultiplicity.Value); };
			BRawListR8.Children.Add(BItemR8);
			BRawListR9.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR9.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 9 < (int)BRawListMultiplicity.Value };
			// Math.Max only compares two ints and adds nothing, so no handler can overflow,
			// whatever value the counter holds. Item 9 yields at least 10, and the index plus one
			// scheme continues unchanged across the whole range.
			BItemR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(10, (int)BRawListMultiplicity.Value); };
			BRawListR9.Children.Add(BItemR9);
			BRawListR10.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR10.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 10 < (int)BRawListMultiplicity.Value };
			// Each handler lambda captures the same BRawListMultiplicity variable. All 128
			// handlers and all 128 multiplicity conditions read and write one shared value, not a
			// per-list copy.
			BItemR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(11, (int)BRawListMultiplicity.Value); };
			BRawListR10.Children.Add(BItemR10);
			BRawListR11.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR11.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 11 < (int)BRawListMultiplicity.Value };
			BItemR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(12, (int)BRawListMultiplicity.Value); };
			BRawListR11.Children.Add(BItemR11);
			BRawListR12.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR12.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 12 < (int)BRawListMultiplicity.Value };
			// No handler is attached to the counter itself in this constructor. Raising it from an
			// item handler does not cascade into further updates here: writing item 12 sets the
			// counter to at least 13 and stops there.
			BItemR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(13, (int)BRawListMultiplicity.Value); };
			BRawListR12.Children.Add(BItemR12);
			BRawListR13.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR13.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 13 < (int)BRawListMultiplicity.Value };
			BItemR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(14, (int)BRawListMultiplicity.Value); };
			BRawListR13.Children.Add(BItemR13);
			BRawListR14.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR14.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 14 < (int)BRawListMultiplicity.Value };
			BItemR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(15, (int)BRawListMultiplicity.Value); };
			BRawListR14.Children.Add(BItemR14);
			BRawListR15.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR15.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 15 < (int)BRawListMultiplicity.Value };
			// Writing item 15 yields 16, one eighth of the 128 lists. This handler, like the
			// others, is attached with += and is never detached in this constructor.
			BItemR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(16, (int)BRawListMultiplicity.Value); };
			BRawListR15.Children.Add(BItemR15);
			BRawListR16.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR16.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 16 < (int)BRawListMultiplicity.Value };
			BItemR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(17, (int)BRawListMultiplicity.Value); };
			BRawListR16.Children.Add(BItemR16);
			BRawListR17.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR17.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 17 < (int)BRawListMultiplicity.Value };
			BItemR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(18, (int)BRawListMultiplicity.Value); };
			BRawListR17.Children.Add(BItemR17);
			BRawListR18.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR18.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 18 < (int)BRawListMultiplicity.Value };
			BItemR18.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(19, (int)BRawListMultiplicity.Value); };
			BRawListR18.Children.Add(BItemR18);
			BRawListR19.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR19.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 19 < (int)BRawListMultiplicity.Value };
			BItemR19.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(20, (int)BRawListMultiplicity.Value); };
			BRawListR19.Children.Add(BItemR19);
			BRawListR20.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR20.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 20 < (int)BRawListMultiplicity.Value };
			BItemR20.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(21, (int)BRawListMultiplicity.Value); };
			BRawListR20.Children.Add(BItemR20);
			BRawListR21.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR21.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 21 < (int)BRawListMultiplicity.Value };
			BItemR21.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(22, (int)BRawListMultiplicity.Value); };
			BRawListR21.Children.Add(BItemR21);
			BRawListR22.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR22.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 22 < (int)BRawListMultiplicity.Value };
			// The status condition and the multiplicity condition of a list are independent.
			// Writing item 22 raises the counter to 23 whether or not the status block is valid at
			// that time, and list 22's status condition still reads IsValid on its own.
			BItemR22.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(23, (int)BRawListMultiplicity.Value); };
			BRawListR22.Children.Add(BItemR22);
			BRawListR23.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR23.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 23 < (int)BRawListMultiplicity.Value };
			BItemR23.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(24, (int)BRawListMultiplicity.Value); };
			BRawListR23.Children.Add(BItemR23);
			BRawListR24.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR24.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 24 < (int)BRawListMultiplicity.Value };
			BItemR24.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(25, (int)BRawListMultiplicity.Value); };
			BRawListR24.Children.Add(BItemR24);
			BRawListR25.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR25.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 25 < (int)BRawListMultiplicity.Value };
			BItemR25.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(26, (int)BRawListMultiplicity.Value); };
			BRawListR25.Children.Add(BItemR25);
			BRawListR26.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR26.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 26 < (int)BRawListMultiplicity.Value };
			BItemR26.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(27, (int)BRawListMultiplicity.Value); };
			BRawListR26.Children.Add(BItemR26);
			BRawListR27.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR27.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 27 < (int)BRawListMultiplicity.Value };
			BItemR27.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(28, (int)BRawListMultiplicity.Value); };
			BRawListR27.Children.Add(BItemR27);
			BRawListR28.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR28.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 28 < (int)BRawListMultiplicity.Value };
			BItemR28.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(29, (int)BRawListMultiplicity.Value); };
			BRawListR28.Children.Add(BItemR28);
			BRawListR29.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR29.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 29 < (int)BRawListMultiplicity.Value };
			BItemR29.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(30, (int)BRawListMultiplicity.Value); };
			BRawListR29.Children.Add(BItemR29);
			BRawListR30.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR30.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 30 < (int)BRawListMultiplicity.Value };
			BItemR30.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(31, (int)BRawListMultiplicity.Value); };
			BRawListR30.Children.Add(BItemR30);
			BRawListR31.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR31.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 31 < (int)BRawListMultiplicity.Value };
			BItemR31.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(32, (int)BRawListMultiplicity.Value); };
			BRawListR31.Children.Add(BItemR31);
			BRawListR32.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// List 32 passes once the counter is 33 or more. While the counter lies between 0 and
			// 128, its value equals the number of lists whose multiplicity condition holds. At 33
			// that is exactly lists 0 to 32.
			BRawListR32.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 32 < (int)BRawListMultiplicity.Value };
			BItemR32.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(33, (int)BRawListMultiplicity.Value); };
			BRawListR32.Children.Add(BItemR32);
			BRawListR33.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR33.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 33 < (int)BRawListMultiplicity.Value };
			BItemR33.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(34, (int)BRawListMultiplicity.Value); };
			BRawListR33.Children.Add(BItemR33);
			BRawListR34.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR34.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 34 < (int)BRawListMultiplicity.Value };
			BItemR34.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(35, (int)BRawListMultiplicity.Value); };
			BRawListR34.Children.Add(BItemR34);
			BRawListR35.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR35.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 35 < (int)BRawListMultiplicity.Value };
			BItemR35.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(36, (int)BRawListMultiplicity.Value); };
			BRawListR35.Children.Add(BItemR35);
			BRawListR36.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR36.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 36 < (int)BRawListMultiplicity.Value };
			// Writing item 36 gives 37. A write to item 36 with the counter already at 90
			// recomputes Math.Max(37, 90) = 90 and leaves lists 37 to 89 passing.
			BItemR36.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(37, (int)BRawListMultiplicity.Value); };
			BRawListR36.Children.Add(BItemR36);
			BRawListR37.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR37.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 37 < (int)BRawListMultiplicity.Value };
			BItemR37.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(38, (int)BRawListMultiplicity.Value); };
			BRawListR37.Children.Add(BItemR37);
			BRawListR38.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR38.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 38 < (int)BRawListMultiplicity.Value };
			BItemR38.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(39, (int)BRawListMultiplicity.Value); };
			BRawListR38.Children.Add(BItemR38);
			BRawListR39.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR39.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 39 < (int)BRawListMultiplicity.Value };
			BItemR39.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(40, (int)BRawListMultiplicity.Value); };
			BRawListR39.Children.Add(BItemR39);
			BRawListR40.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR40.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 40 < (int)BRawListMultiplicity.Value };
			BItemR40.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(41, (int)BRawListMultiplicity.Value); };
			BRawListR40.Children.Add(BItemR40);
			BRawListR41.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR41.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 41 < (int)BRawListMultiplicity.Value };
			BItemR41.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(42, (int)BRawListMultiplicity.Value); };
			BRawListR41.Children.Add(BItemR41);
			BRawListR42.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR42.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 42 < (int)BRawListMultiplicity.Value };
			BItemR42.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(43, (int)BRawListMultiplicity.Value); };
			BRawListR42.Children.Add(BItemR42);
			BRawListR43.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR43.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 43 < (int)BRawListMultiplicity.Value };
			BItemR43.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(44, (int)BRawListMultiplicity.Value); };
			BRawListR43.Children.Add(BItemR43);
			BRawListR44.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR44.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 44 < (int)BRawListMultiplicity.Value };
			BItemR44.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(45, (int)BRawListMultiplicity.Value); };
			BRawListR44.Children.Add(BItemR44);
			BRawListR45.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR45.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 45 < (int)BRawListMultiplicity.Value };
			BItemR45.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(46, (int)BRawListMultiplicity.Value); };
			BRawListR45.Children.Add(BItemR45);
			BRawListR46.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR46.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 46 < (int)BRawListMultiplicity.Value };
			BItemR46.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(47, (int)BRawListMultiplicity.Value); };
			BRawListR46.Children.Add(BItemR46);
			BRawListR47.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR47.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 47 < (int)BRawListMultiplicity.Value };
			BItemR47.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(48, (int)BRawListMultiplicity.Value); };
			BRawListR47.Children.Add(BItemR47);
			BRawListR48.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR48.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 48 < (int)BRawListMultiplicity.Value };
			BItemR48.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(49, (int)BRawListMultiplicity.Value); };
			BRawListR48.Children.Add(BItemR48);
			BRawListR49.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR49.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 49 < (int)BRawListMultiplicity.Value };
			// Each handler changes only the counter, never another list or item. Writing item 49
			// affects other lists solely through their multiplicity conditions, which return the
			// new answer the next time they are called.
			BItemR49.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(50, (int)BRawListMultiplicity.Value); };
			BRawListR49.Children.Add(BItemR49);
			BRawListR50.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR50.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 50 < (int)BRawListMultiplicity.Value };
			BItemR50.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(51, (int)BRawListMultiplicity.Value); };
			BRawListR50.Children.Add(BItemR50);
			BRawListR51.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR51.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 51 < (int)BRawListMultiplicity.Value };
			BItemR51.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(52, (int)BRawListMultiplicity.Value); };
			BRawListR51.Children.Add(BItemR51);
			BRawListR52.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR52.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 52 < (int)BRawListMultiplicity.Value };
			BItemR52.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(53, (int)BRawListMultiplicity.Value); };
			BRawListR52.Children.Add(BItemR52);
			BRawListR53.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR53.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 53 < (int)BRawListMultiplicity.Value };
			BItemR53.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(54, (int)BRawListMultiplicity.Value); };
			BRawListR53.Children.Add(BItemR53);
			BRawListR54.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR54.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 54 < (int)BRawListMultiplicity.Value };
			BItemR54.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(55, (int)BRawListMultiplicity.Value); };
			BRawListR54.Children.Add(BItemR54);
			BRawListR55.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR55.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 55 < (int)BRawListMultiplicity.Value };
			BItemR55.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(56, (int)BRawListMultiplicity.Value); };
			BRawListR55.Children.Add(BItemR55);
			BRawListR56.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR56.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 56 < (int)BRawListMultiplicity.Value };
			// Writing item 56 yields 57. Lists 57 to 127, 71 of them, keep failing their
			// multiplicity conditions until a higher item is written or the counter is assigned
			// directly.
			BItemR56.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(57, (int)BRawListMultiplicity.Value); };
			BRawListR56.Children.Add(BItemR56);
			BRawListR57.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR57.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 57 < (int)BRawListMultiplicity.Value };
			BItemR57.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(58, (int)BRawListMultiplicity.Value); };
			BRawListR57.Children.Add(BItemR57);
			BRawListR58.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR58.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 58 < (int)BRawListMultiplicity.Value };
			BItemR58.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(59, (int)BRawListMultiplicity.Value); };
			BRawListR58.Children.Add(BItemR58);
			BRawListR59.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR59.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 59 < (int)BRawListMultiplicity.Value };
			BItemR59.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(60, (int)BRawListMultiplicity.Value); };
			BRawListR59.Children.Add(BItemR59);
			BRawListR60.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR60.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 60 < (int)BRawListMultiplicity.Value };
			BItemR60.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(61, (int)BRawListMultiplicity.Value); };
			BRawListR60.Children.Add(BItemR60);
			BRawListR61.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR61.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 61 < (int)BRawListMultiplicity.Value };
			BItemR61.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(62, (int)BRawListMultiplicity.Value); };
			BRawListR61.Children.Add(BItemR61);
			BRawListR62.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR62.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 62 < (int)BRawListMultiplicity.Value };
			BItemR62.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(63, (int)BRawListMultiplicity.Value); };
			BRawListR62.Children.Add(BItemR62);
			BRawListR63.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR63.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 63 < (int)BRawListMultiplicity.Value };
			// Writing item 63 brings the counter to at least 64, half of the range. Items from 0
			// to 63 can never get past this value through their own handlers.
			BItemR63.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(64, (int)BRawListMultiplicity.Value); };
			BRawListR63.Children.Add(BItemR63);
			BRawListR64.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// List 64 is the first whose condition needs a counter above 64, which none of items 0
			// to 63 can produce.
			BRawListR64.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 64 < (int)BRawListMultiplicity.Value };
			// Writing item 64 gives 65. It satisfies the multiplicity condition of the first list
			// in the upper half together with all 64 lists below it.
			BItemR64.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(65, (int)BRawListMultiplicity.Value); };
			BRawListR64.Children.Add(BItemR64);
			BRawListR65.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR65.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 65 < (int)BRawListMultiplicity.Value };
			BItemR65.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(66, (int)BRawListMultiplicity.Value); };
			BRawListR65.Children.Add(BItemR65);
			BRawListR66.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR66.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 66 < (int)BRawListMultiplicity.Value };
			BItemR66.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(67, (int)BRawListMultiplicity.Value); };
			BRawListR66.Children.Add(BItemR66);
			BRawListR67.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR67.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 67 < (int)BRawListMultiplicity.Value };
			BItemR67.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(68, (int)BRawListMultiplicity.Value); };
			BRawListR67.Children.Add(BItemR67);
			BRawListR68.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR68.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 68 < (int)BRawListMultiplicity.Value };
			BItemR68.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(69, (int)BRawListMultiplicity.Value); };
			BRawListR68.Children.Add(BItemR68);
			BRawListR69.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR69.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 69 < (int)BRawListMultiplicity.Value };
			BItemR69.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(70, (int)BRawListMultiplicity.Value); };
			BRawListR69.Children.Add(BItemR69);
			BRawListR70.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR70.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 70 < (int)BRawListMultiplicity.Value };
			BItemR70.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(71, (int)BRawListMultiplicity.Value); };
			BRawListR70.Children.Add(BItemR70);
			BRawListR71.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR71.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 71 < (int)BRawListMultiplicity.Value };
			// Writing item 71 yields 72, which lets lists 0 to 71 pass. A direct assignment of 72
			// would have the same effect without any item write.
			BItemR71.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(72, (int)BRawListMultiplicity.Value); };
			BRawListR71.Children.Add(BItemR71);
			BRawListR72.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR72.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 72 < (int)BRawListMultiplicity.Value };
			BItemR72.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(73, (int)BRawListMultiplicity.Value); };
			BRawListR72.Children.Add(BItemR72);
			BRawListR73.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR73.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 73 < (int)BRawListMultiplicity.Value };
			BItemR73.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(74, (int)BRawListMultiplicity.Value); };
			BRawListR73.Children.Add(BItemR73);
			BRawListR74.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR74.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 74 < (int)BRawListMultiplicity.Value };
			BItemR74.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(75, (int)BRawListMultiplicity.Value); };
			BRawListR74.Children.Add(BItemR74);
			BRawListR75.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR75.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 75 < (int)BRawListMultiplicity.Value };
			BItemR75.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(76, (int)BRawListMultiplicity.Value); };
			BRawListR75.Children.Add(BItemR75);
			BRawListR76.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR76.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 76 < (int)BRawListMultiplicity.Value };
			BItemR76.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(77, (int)BRawListMultiplicity.Value); };
			BRawListR76.Children.Add(BItemR76);
			BRawListR77.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR77.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 77 < (int)BRawListMultiplicity.Value };
			BItemR77.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(78, (int)BRawListMultiplicity.Value); };
			BRawListR77.Children.Add(BItemR77);
			BRawListR78.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR78.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 78 < (int)BRawListMultiplicity.Value };
			BItemR78.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(79, (int)BRawListMultiplicity.Value); };
			BRawListR78.Children.Add(BItemR78);
			BRawListR79.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR79.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 79 < (int)BRawListMultiplicity.Value };
			// Writing item 79 gives 80, so 80 lists pass and 48 fail. The two counts always add up
			// to 128 while the counter stays within 0 to 128.
			BItemR79.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(80, (int)BRawListMultiplicity.Value); };
			BRawListR79.Children.Add(BItemR79);
			BRawListR80.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR80.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 80 < (int)BRawListMultiplicity.Value };
			BItemR80.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(81, (int)BRawListMultiplicity.Value); };
			BRawListR80.Children.Add(BItemR80);
			BRawListR81.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR81.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 81 < (int)BRawListMultiplicity.Value };
			BItemR81.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(82, (int)BRawListMultiplicity.Value); };
			BRawListR81.Children.Add(BItemR81);
			BRawListR82.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR82.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 82 < (int)BRawListMultiplicity.Value };
			BItemR82.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(83, (int)BRawListMultiplicity.Value); };
			BRawListR82.Children.Add(BItemR82);
			BRawListR83.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR83.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 83 < (int)BRawListMultiplicity.Value };
			BItemR83.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(84, (int)BRawListMultiplicity.Value); };
			BRawListR83.Children.Add(BItemR83);
			BRawListR84.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR84.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 84 < (int)BRawListMultiplicity.Value };
			BItemR84.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(85, (int)BRawListMultiplicity.Value); };
			BRawListR84.Children.Add(BItemR84);
			BRawListR85.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR85.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 85 < (int)BRawListMultiplicity.Value };
			BItemR85.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(86, (int)BRawListMultiplicity.Value); };
			BRawListR85.Children.Add(BItemR85);
			BRawListR86.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR86.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 86 < (int)BRawListMultiplicity.Value };
			BItemR86.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(87, (int)BRawListMultiplicity.Value); };
			BRawListR86.Children.Add(BItemR86);
			BRawListR87.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR87.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 87 < (int)BRawListMultiplicity.Value };
			BItemR87.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(88, (int)BRawListMultiplicity.Value); };
			BRawListR87.Children.Add(BItemR87);
			BRawListR88.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR88.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 88 < (int)BRawListMultiplicity.Value };
			BItemR88.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(89, (int)BRawListMultiplicity.Value); };
			BRawListR88.Children.Add(BItemR88);
			BRawListR89.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR89.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 89 < (int)BRawListMultiplicity.Value };
			// Writing item 89 yields 90. A later direct assignment of 0 to the counter makes every
			// multiplicity condition false again, whatever the items hold.
			BItemR89.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(90, (int)BRawListMultiplicity.Value); };
			BRawListR89.Children.Add(BItemR89);
			BRawListR90.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR90.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 90 < (int)BRawListMultiplicity.Value };
			BItemR90.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(91, (int)BRawListMultiplicity.Value); };
			BRawListR90.Children.Add(BItemR90);
			BRawListR91.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR91.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 91 < (int)BRawListMultiplicity.Value };
			BItemR91.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(92, (int)BRawListMultiplicity.Value); };
			BRawListR91.Children.Add(BItemR91);
			BRawListR92.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR92.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 92 < (int)BRawListMultiplicity.Value };
			BItemR92.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(93, (int)BRawListMultiplicity.Value); };
			BRawListR92.Children.Add(BItemR92);
			BRawListR93.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR93.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 93 < (int)BRawListMultiplicity.Value };
			BItemR93.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(94, (int)BRawListMultiplicity.Value); };
			BRawListR93.Children.Add(BItemR93);
			BRawListR94.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR94.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 94 < (int)BRawListMultiplicity.Value };
			BItemR94.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(95, (int)BRawListMultiplicity.Value); };
			BRawListR94.Children.Add(BItemR94);
			BRawListR95.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR95.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 95 < (int)BRawListMultiplicity.Value };
			BItemR95.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(96, (int)BRawListMultiplicity.Value); };
			BRawListR95.Children.Add(BItemR95);
			BRawListR96.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR96.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 96 < (int)BRawListMultiplicity.Value };
			BItemR96.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(97, (int)BRawListMultiplicity.Value); };
			BRawListR96.Children.Add(BItemR96);
			BRawListR97.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR97.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 97 < (int)BRawListMultiplicity.Value };
			BItemR97.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(98, (int)BRawListMultiplicity.Value); };
			BRawListR97.Children.Add(BItemR97);
			BRawListR98.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR98.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 98 < (int)BRawListMultiplicity.Value };
			BItemR98.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(99, (int)BRawListMultiplicity.Value); };
			BRawListR98.Children.Add(BItemR98);
			BRawListR99.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR99.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 99 < (int)BRawListMultiplicity.Value };
			// Writing item 99 lifts the counter to at least 100. Lists 0 to 99 pass, and the 28
			// lists from 100 to 127 do not.
			BItemR99.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(100, (int)BRawListMultiplicity.Value); };
			BRawListR99.Children.Add(BItemR99);
			BRawListR100.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// For list 100 the condition is 100 < counter, so a counter of exactly 100 leaves this
			// list out. The boundary always lies between list counter - 1, which passes, and list
			// counter, which does not.
			BRawListR100.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 100 < (int)BRawListMultiplicity.Value };
			// Item 100 writes 101. The conditions are lambdas evaluated on call, so raising the
			// counter here changes what list 100's condition returns from then on, with no further
			// wiring.
			BItemR100.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(101, (int)BRawListMultiplicity.Value); };
			BRawListR100.Children.Add(BItemR100);
			BRawListR101.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR101.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 101 < (int)BRawListMultiplicity.Value };
			BItemR101.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(102, (int)BRawListMultiplicity.Value); };
			BRawListR101.Children.Add(BItemR101);
			BRawListR102.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR102.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 102 < (int)BRawListMultiplicity.Value };
			BItemR102.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(103, (int)BRawListMultiplicity.Value); };
			BRawListR102.Children.Add(BItemR102);
			BRawListR103.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR103.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 103 < (int)BRawListMultiplicity.Value };
			BItemR103.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(104, (int)BRawListMultiplicity.Value); };
			BRawListR103.Children.Add(BItemR103);
			BRawListR104.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR104.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 104 < (int)BRawListMultiplicity.Value };
			BItemR104.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(105, (int)BRawListMultiplicity.Value); };
			BRawListR104.Children.Add(BItemR104);
			BRawListR105.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR105.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 105 < (int)BRawListMultiplicity.Value };
			BItemR105.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(106, (int)BRawListMultiplicity.Value); };
			BRawListR105.Children.Add(BItemR105);
			BRawListR106.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR106.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 106 < (int)BRawListMultiplicity.Value };
			BItemR106.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(107, (int)BRawListMultiplicity.Value); };
			BRawListR106.Children.Add(BItemR106);
			BRawListR107.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR107.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 107 < (int)BRawListMultiplicity.Value };
			BItemR107.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(108, (int)BRawListMultiplicity.Value); };
			BRawListR107.Children.Add(BItemR107);
			BRawListR108.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR108.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 108 < (int)BRawListMultiplicity.Value };
			BItemR108.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(109, (int)BRawListMultiplicity.Value); };
			BRawListR108.Children.Add(BItemR108);
			BRawListR109.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR109.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 109 < (int)BRawListMultiplicity.Value };
			// Writing item 109 yields 110, and 18 lists, 110 to 127, still fail their multiplicity
			// conditions.
			BItemR109.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(110, (int)BRawListMultiplicity.Value); };
			BRawListR109.Children.Add(BItemR109);
			BRawListR110.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR110.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 110 < (int)BRawListMultiplicity.Value };
			BItemR110.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(111, (int)BRawListMultiplicity.Value); };
			BRawListR110.Children.Add(BItemR110);
			BRawListR111.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR111.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 111 < (int)BRawListMultiplicity.Value };
			BItemR111.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(112, (int)BRawListMultiplicity.Value); };
			BRawListR111.Children.Add(BItemR111);
			BRawListR112.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR112.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 112 < (int)BRawListMultiplicity.Value };
			BItemR112.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(113, (int)BRawListMultiplicity.Value); };
			BRawListR112.Children.Add(BItemR112);
			BRawListR113.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR113.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 113 < (int)BRawListMultiplicity.Value };
			BItemR113.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(114, (int)BRawListMultiplicity.Value); };
			BRawListR113.Children.Add(BItemR113);
			BRawListR114.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR114.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 114 < (int)BRawListMultiplicity.Value };
			BItemR114.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(115, (int)BRawListMultiplicity.Value); };
			BRawListR114.Children.Add(BItemR114);
			BRawListR115.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR115.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 115 < (int)BRawListMultiplicity.Value };
			BItemR115.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(116, (int)BRawListMultiplicity.Value); };
			BRawListR115.Children.Add(BItemR115);
			BRawListR116.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR116.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 116 < (int)BRawListMultiplicity.Value };
			BItemR116.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(117, (int)BRawListMultiplicity.Value); };
			BRawListR116.Children.Add(BItemR116);
			BRawListR117.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR117.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 117 < (int)BRawListMultiplicity.Value };
			BItemR117.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(118, (int)BRawListMultiplicity.Value); };
			BRawListR117.Children.Add(BItemR117);
			BRawListR118.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR118.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 118 < (int)BRawListMultiplicity.Value };
			BItemR118.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(119, (int)BRawListMultiplicity.Value); };
			BRawListR118.Children.Add(BItemR118);
			BRawListR119.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR119.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 119 < (int)BRawListMultiplicity.Value };
			// Writing item 119 gives 120. Only eight lists, 120 to 127, remain below the boundary.
			BItemR119.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(120, (int)BRawListMultiplicity.Value); };
			BRawListR119.Children.Add(BItemR119);
			BRawListR120.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR120.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 120 < (int)BRawListMultiplicity.Value };
			BItemR120.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(121, (int)BRawListMultiplicity.Value); };
			BRawListR120.Children.Add(BItemR120);
			BRawListR121.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR121.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 121 < (int)BRawListMultiplicity.Value };
			BItemR121.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(122, (int)BRawListMultiplicity.Value); };
			BRawListR121.Children.Add(BItemR121);
			BRawListR122.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR122.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 122 < (int)BRawListMultiplicity.Value };
			BItemR122.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(123, (int)BRawListMultiplicity.Value); };
			BRawListR122.Children.Add(BItemR122);
			BRawListR123.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR123.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 123 < (int)BRawListMultiplicity.Value };
			BItemR123.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(124, (int)BRawListMultiplicity.Value); };
			BRawListR123.Children.Add(BItemR123);
			BRawListR124.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR124.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 124 < (int)BRawListMultiplicity.Value };
			BItemR124.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(125, (int)BRawListMultiplicity.Value); };
			BRawListR124.Children.Add(BItemR124);
			BRawListR125.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			BRawListR125.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 125 < (int)BRawListMultiplicity.Value };
			BItemR125.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(126, (int)BRawListMultiplicity.Value); };
			BRawListR125.Children.Add(BItemR125);
			BRawListR126.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// List 126 needs a counter of 127 or more. Only item 126, item 127 or a direct
			// assignment can produce that.
			BRawListR126.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 126 < (int)BRawListMultiplicity.Value };
			BItemR126.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(127, (int)BRawListMultiplicity.Value); };
			BRawListR126.Children.Add(BItemR126);
			// Wiring of the last raw list begins. Like every earlier list it receives exactly one
			// entry in Dependencies, which makes 128 status dependencies in total.
			BRawListR127.Dependencies.Add(new Dependency { Item = BStatusR0, Condition = () => BStatusR0.IsValid });
			// The highest condition in the message: 127 < counter holds only at 128 or above. No
			// other handler produces more than 127, so this list passes only after item 127 is
			// written or the counter is assigned 128 or more directly.
			BRawListR127.DependencyMultiplicity = new Dependency() { Item = BRawListMultiplicity,
				Condition = () => 127 < (int)BRawListMultiplicity.Value };
			// The final handler. Math.Max(128, counter) sets the counter to 128 from any lower
			// value. One write to item 127 thus makes all 128 multiplicity conditions true.
			BItemR127.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BRawListMultiplicity.Value = Math.Max(128, (int)BRawListMultiplicity.Value); };
			// Item 127 completes the last raw list. Every one of the 128 lists now has one child,
			// one status dependency, one multiplicity dependency and a handler on its child.
			BRawListR127.Children.Add(BItemR127);
			// Publishes the finished status block as the message's first root block. It is
			// assigned after all children, conditions and handlers are in place, so the block in
			// RootBlock[0] already carries its whole structure. Only index 0 of RootBlock is
			// written in this constructor.
			RootBlock[0] = BStatusR0;
		}
	}
}
}
