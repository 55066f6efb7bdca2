/*
 * Defines the message with Id 20 as a tree of typed items: a CSendLastData root holding fixed
 * date, time and numeric fields, two repeated groups of single-byte blocks (18 CModus and 34
 * CText), a counter item for each group, and two string adapters. The constructor builds every
 * node and appends each one to the root's Children in a fixed sequence. It then gives each
 * repeated block a validity condition and a count condition, and stores the root in RootBlock[0],
 * where Data reads it back. Writing the character of the k-th repeated block raises that group's
 * counter to at least k + 1, and the counter sets how many bytes HelperModus and HelperText
 * return. The typed accessors of CSendLastData, CModus and CText find their items by the part of
 * UniqueName before its last uppercase 'R', so they depend on the R-suffixed names set in the
 * constructor.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
  using System;
  using System.Linq;
  using Rallavan.Mono.Infrastructure.Extensions;
  using Rallavan.Mono.Infrastructure.Interfaces;

  /// <summary>
  /// Message type whose whole layout is set up in its constructor; it adds no fields of its own and
  /// keeps its content in the inherited RootBlock array, whose slot 0 receives the CSendLastData
  /// tree built below.
  /// </summary>
  public class StreamparserMessageMephisto2CommandSendLastData : StreamparserMessage
  {
    /// <summary>
    /// Casts slot 0 on every read instead of caching it, so it always reflects the block currently
    /// stored there; a block of another type in RootBlock[0] makes this getter throw
    /// InvalidCastException, and a null slot yields null.
    /// </summary>
    public CSendLastData Data { get { return (CSendLastData) RootBlock[0]; } }

    /// <summary>
    /// Builds the complete item tree in one pass: the root and its scalar items, the adapters, the
    /// repeated blocks and their counters, the Children.Add calls, the adapter getters, the
    /// conditions and change handlers, and last the write to RootBlock[0]. The lambdas wired near
    /// the end capture the local variables declared earlier, so every node must exist before the
    /// wiring starts.
    /// </summary>
    public StreamparserMessageMephisto2CommandSendLastData()
    {
      // Identifiers of this message kind, set on inherited properties; Name and UniqueName receive
      // the same string.
      Id = 20;
      Name = "CommandSendLastData";
      UniqueName = "CommandSendLastData";
      {
        // Root block of the message. Every scalar item, counter, repeated block and adapter
        // created below is appended to this block's Children.
        var BSendLastDataR0 = new CSendLastData { Name = "SendLastDataR0", UniqueName = "SendLastDataR0" };
        // Each scalar field follows one pattern: an Item<T> built with the root as constructor
        // argument, a UniqueName equal to Name plus the suffix R0, ValueIsWritable and
        // IsSerializable set, and a separate Children.Add further down. The suffix matters,
        // because CSendLastData finds the item by cutting UniqueName at its last uppercase 'R', so
        // 'YearR0' resolves to 'Year'. A new field needs all of these parts plus a matching
        // accessor.
        var BItemYearR0 = new Item<byte>(BSendLastDataR0) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable = true };
        var BItemMonthR0 = new Item<byte>(BSendLastDataR0) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable = true };
        var BItemDayR0 = new Item<byte>(BSendLastDataR0) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable = true };
        var BItemHourR0 = new Item<byte>(BSendLastDataR0) { UniqueName = "HourR0", Name = "Hour", ValueIsWritable = true, IsSerializable = true };
        var BItemMinuteR0 = new Item<byte>(BSendLastDataR0) { UniqueName = "MinuteR0", Name = "Minute", ValueIsWritable = true, IsSerializable = true };
        // The six date and time parts are Item<byte>, so each can hold only 0 to 255, and their
        // accessors cast to byte to match.
        var BItemSecondR0 = new Item<byte>(BSendLastDataR0) { UniqueName = "SecondR0", Name = "Second", ValueIsWritable = true, IsSerializable = true };
        // Integer field; its accessor ItemKilometerInCm casts Value to int, so the generic
        // argument here and the cast there must agree.
        var BItemKilometerInCmR0 = new Item<int>(BSendLastDataR0) { UniqueName = "KilometerInCmR0", Name = "KilometerInCm", ValueIsWritable = true, IsSerializable = true };
        // The eight Dx, Dy, Ue and Gps fields are all Item<float>, and their accessors cast to
        // float; their Children.Add calls follow the same sequence as these declarations.
        var BItemDxSollInMmR0 = new Item<float>(BSendLastDataR0) { UniqueName = "DxSollInMmR0", Name = "DxSollInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemDxIstInMmR0 = new Item<float>(BSendLastDataR0) { UniqueName = "DxIstInMmR0", Name = "DxIstInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemDySollInMmR0 = new Item<float>(BSendLastDataR0) { UniqueName = "DySollInMmR0", Name = "DySollInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemDyIstInMmR0 = new Item<float>(BSendLastDataR0) { UniqueName = "DyIstInMmR0", Name = "DyIstInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemUeSollInMmR0 = new Item<float>(BSendLastDataR0) { UniqueName = "UeSollInMmR0", Name = "UeSollInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemUeIstInMmR0 = new Item<float>(BSendLastDataR0) { UniqueName = "UeIstInMmR0", Name = "UeIstInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemGpsLatSollR0 = new Item<float>(BSendLastDataR0) { UniqueName = "GpsLatSollR0", Name = "GpsLatSoll", ValueIsWritable = true, IsSerializable = true };
        var BItemGpsLatIstR0 = new Item<float>(BSendLastDataR0) { UniqueName = "GpsLatIstR0", Name = "GpsLatIst", ValueIsWritable = true, IsSerializable = true };
        var BItemGpsLongSollR0 = new Item<float>(BSendLastDataR0) { UniqueName = "GpsLongSollR0", Name = "GpsLongSoll", ValueIsWritable = true, IsSerializable = true };
        var BItemGpsLongIstR0 = new Item<float>(BSendLastDataR0) { UniqueName = "GpsLongIstR0", Name = "GpsLongIst", ValueIsWritable = true, IsSerializable = true };
        // The only short-typed field in the tree; ItemSpurInMm casts to short to match.
        var BItemSpurInMmR0 = new Item<short>(BSendLastDataR0) { UniqueName = "SpurInMmR0", Name = "SpurInMm", ValueIsWritable = true, IsSerializable = true };
        // XInMm, YInMm and AlphaInMm are created with the other scalars but appended to Children
        // only after all 34 text blocks, so in the root's child list they come after the repeated
        // groups and are followed only by the two adapters.
        var BItemXInMmR0 = new Item<double>(BSendLastDataR0) { UniqueName = "XInMmR0", Name = "XInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemYInMmR0 = new Item<double>(BSendLastDataR0) { UniqueName = "YInMmR0", Name = "YInMm", ValueIsWritable = true, IsSerializable = true };
        var BItemAlphaInMmR0 = new Item<double>(BSendLastDataR0) { UniqueName = "AlphaInMmR0", Name = "AlphaInMm", ValueIsWritable = true, IsSerializable = true };

        // String adapters that expose the two byte groups as text. Unlike the items they set
        // neither ValueIsWritable nor IsSerializable, and they get their Getter lambdas only after
        // all other children have been appended. Their UniqueNames carry the R0 suffix too, which
        // the AdapterModus and AdapterText accessors rely on.
        var AdapterModusR0 = new ItemAdapter<string> { UniqueName = "AdapterModusR0", Name = "AdapterModusR0" };
        var AdapterTextR0 = new ItemAdapter<string> { UniqueName = "AdapterTextR0", Name = "AdapterTextR0" };

        {
          // First of 18 CModus blocks, R0 through R17. Each holds exactly one Item<byte> named
          // ModusChar, and HelperModus addresses the k-th block as BlockModus[k], so the group can
          // carry at most 18 bytes.
          var BModusR0 = new CModus { Name = "ModusR0", UniqueName = "ModusR0" };
          // The character item of block k takes block k as its parent and is added to that block's
          // Children later, right after the block's conditions are wired; its UniqueName
          // 'ModusCharR0' trims to 'ModusChar', the name CModus.ItemModusChar searches for.
          var BModus1R0ItemModus2 = new Item<byte>(BModusR0) { UniqueName = "ModusCharR0", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR1 = new CModus { Name = "ModusR1", UniqueName = "ModusR1" };
          var BModus1R1ItemModus2 = new Item<byte>(BModusR1) { UniqueName = "ModusCharR1", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR2 = new CModus { Name = "ModusR2", UniqueName = "ModusR2" };
          var BModus1R2ItemModus2 = new Item<byte>(BModusR2) { UniqueName = "ModusCharR2", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR3 = new CModus { Name = "ModusR3", UniqueName = "ModusR3" };
          var BModus1R3ItemModus2 = new Item<byte>(BModusR3) { UniqueName = "ModusCharR3", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR4 = new CModus { Name = "ModusR4", UniqueName = "ModusR4" };
          var BModus1R4ItemModus2 = new Item<byte>(BModusR4) { UniqueName = "ModusCharR4", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR5 = new CModus { Name = "ModusR5", UniqueName = "ModusR5" };
          var BModus1R5ItemModus2 = new Item<byte>(BModusR5) { UniqueName = "ModusCharR5", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR6 = new CModus { Name = "ModusR6", UniqueName = "ModusR6" };
          var BModus1R6ItemModus2 = new Item<byte>(BModusR6) { UniqueName = "ModusCharR6", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR7 = new CModus { Name = "ModusR7", UniqueName = "ModusR7" };
          var BModus1R7ItemModus2 = new Item<byte>(BModusR7) { UniqueName = "ModusCharR7", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR8 = new CModus { Name = "ModusR8", UniqueName = "ModusR8" };
          var BModus1R8ItemModus2 = new Item<byte>(BModusR8) { UniqueName = "ModusCharR8", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR9 = new CModus { Name = "ModusR9", UniqueName = "ModusR9" };
          var BModus1R9ItemModus2 = new Item<byte>(BModusR9) { UniqueName = "ModusCharR9", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR10 = new CModus { Name = "ModusR10", UniqueName = "ModusR10" };
          var BModus1R10ItemModus2 = new Item<byte>(BModusR10) { UniqueName = "ModusCharR10", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR11 = new CModus { Name = "ModusR11", UniqueName = "ModusR11" };
          var BModus1R11ItemModus2 = new Item<byte>(BModusR11) { UniqueName = "ModusCharR11", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR12 = new CModus { Name = "ModusR12", UniqueName = "ModusR12" };
          var BModus1R12ItemModus2 = new Item<byte>(BModusR12) { UniqueName = "ModusCharR12", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR13 = new CModus { Name = "ModusR13", UniqueName = "ModusR13" };
          var BModus1R13ItemModus2 = new Item<byte>(BModusR13) { UniqueName = "ModusCharR13", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR14 = new CModus { Name = "ModusR14", UniqueName = "ModusR14" };
          var BModus1R14ItemModus2 = new Item<byte>(BModusR14) { UniqueName = "ModusCharR14", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR15 = new CModus { Name = "ModusR15", UniqueName = "ModusR15" };
          var BModus1R15ItemModus2 = new Item<byte>(BModusR15) { UniqueName = "ModusCharR15", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          var BModusR16 = new CModus { Name = "ModusR16", UniqueName = "ModusR16" };
          var BModus1R16ItemModus2 = new Item<byte>(BModusR16) { UniqueName = "ModusCharR16", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          // Last modus block; no handler in the group can raise ModusMultiplicity above 18, which
          // equals the number of CModus blocks.
          var BModusR17 = new CModus { Name = "ModusR17", UniqueName = "ModusR17" };
          var BModus1R17ItemModus2 = new Item<byte>(BModusR17) { UniqueName = "ModusCharR17", Name = "ModusChar", ValueIsWritable = true, IsSerializable = true };
          // Counter for the modus group. It starts at 0, is not serialized, and belongs to the
          // root rather than to any CModus block, which is why
          // CSendLastData.BlockModusMultiplicity looks for it among the root's Items. Its value is
          // the number of bytes HelperModus returns and decides which CModus blocks pass their
          // count condition.
          var BModusMultiplicity = new Item<int>(BSendLastDataR0) { UniqueName = "ModusMultiplicity", Name = "ModusMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };

          // Children are appended in this exact sequence: the eighteen scalars from Year to
          // SpurInMm, the modus counter, the 18 modus blocks, the text counter, the 34 text
          // blocks, then XInMm, YInMm, AlphaInMm and the two adapters. Keep this sequence when
          // adding or moving fields.
          BSendLastDataR0.Children.Add(BItemYearR0);
          BSendLastDataR0.Children.Add(BItemMonthR0);
          BSendLastDataR0.Children.Add(BItemDayR0);
          BSendLastDataR0.Children.Add(BItemHourR0);
          BSendLastDataR0.Children.Add(BItemMinuteR0);
          BSendLastDataR0.Children.Add(BItemSecondR0);
          BSendLastDataR0.Children.Add(BItemKilometerInCmR0);
          BSendLastDataR0.Children.Add(BItemDxSollInMmR0);
          BSendLastDataR0.Children.Add(BItemDxIstInMmR0);
          BSendLastDataR0.Children.Add(BItemDySollInMmR0);
          BSendLastDataR0.Children.Add(BItemDyIstInMmR0);
          BSendLastDataR0.Children.Add(BItemUeSollInMmR0);
          BSendLastDataR0.Children.Add(BItemUeIstInMmR0);
          BSendLastDataR0.Children.Add(BItemGpsLatSollR0);
          BSendLastDataR0.Children.Add(BItemGpsLatIstR0);
          BSendLastDataR0.Children.Add(BItemGpsLongSollR0);
          BSendLastDataR0.Children.Add(BItemGpsLongIstR0);
          BSendLastDataR0.Children.Add(BItemSpurInMmR0);
          // The counter sits ahead of the modus blocks in the child list; it is a plain item child
          // of the root, not a member of the group it counts.
          BSendLastDataR0.Children.Add(BModusMultiplicity);

          // Modus blocks are appended in index order R0 to R17; HelperModus reads BlockModus[i] by
          // position, so this order is what pairs byte i of the helper with ModusCharR<i>.
          BSendLastDataR0.Children.Add(BModusR0);
          BSendLastDataR0.Children.Add(BModusR1);
          BSendLastDataR0.Children.Add(BModusR2);
          BSendLastDataR0.Children.Add(BModusR3);
          BSendLastDataR0.Children.Add(BModusR4);
          BSendLastDataR0.Children.Add(BModusR5);
          BSendLastDataR0.Children.Add(BModusR6);
          BSendLastDataR0.Children.Add(BModusR7);
          BSendLastDataR0.Children.Add(BModusR8);
          BSendLastDataR0.Children.Add(BModusR9);
          BSendLastDataR0.Children.Add(BModusR10);
          BSendLastDataR0.Children.Add(BModusR11);
          BSendLastDataR0.Children.Add(BModusR12);
          BSendLastDataR0.Children.Add(BModusR13);
          BSendLastDataR0.Children.Add(BModusR14);
          BSendLastDataR0.Children.Add(BModusR15);
          BSendLastDataR0.Children.Add(BModusR16);
          BSendLastDataR0.Children.Add(BModusR17);
          // First of 34 CText blocks, R0 through R33, built exactly like the modus group: one
          // Item<byte> named TextChar per block, parented to that block, for at most 34 bytes of
          // text.
          var BTextR0 = new CText { Name = "TextR0", UniqueName = "TextR0" };
          // 'TextCharR0' trims to 'TextChar', which CText.ItemTextChar searches for inside its own
          // block.
          var BText1R0ItemText2 = new Item<byte>(BTextR0) { UniqueName = "TextCharR0", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR1 = new CText { Name = "TextR1", UniqueName = "TextR1" };
          var BText1R1ItemText2 = new Item<byte>(BTextR1) { UniqueName = "TextCharR1", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR2 = new CText { Name = "TextR2", UniqueName = "TextR2" };
          var BText1R2ItemText2 = new Item<byte>(BTextR2) { UniqueName = "TextCharR2", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR3 = new CText { Name = "TextR3", UniqueName = "TextR3" };
          var BText1R3ItemText2 = new Item<byte>(BTextR3) { UniqueName = "TextCharR3", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR4 = new CText { Name = "TextR4", UniqueName = "TextR4" };
          var BText1R4ItemText2 = new Item<byte>(BTextR4) { UniqueName = "TextCharR4", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR5 = new CText { Name = "TextR5", UniqueName = "TextR5" };
          var BText1R5ItemText2 = new Item<byte>(BTextR5) { UniqueName = "TextCharR5", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR6 = new CText { Name = "TextR6", UniqueName = "TextR6" };
          var BText1R6ItemText2 = new Item<byte>(BTextR6) { UniqueName = "TextCharR6", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR7 = new CText { Name = "TextR7", UniqueName = "TextR7" };
          var BText1R7ItemText2 = new Item<byte>(BTextR7) { UniqueName = "TextCharR7", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR8 = new CText { Name = "TextR8", UniqueName = "TextR8" };
          var BText1R8ItemText2 = new Item<byte>(BTextR8) { UniqueName = "TextCharR8", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR9 = new CText { Name = "TextR9", UniqueName = "TextR9" };
          var BText1R9ItemText2 = new Item<byte>(BTextR9) { UniqueName = "TextCharR9", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR10 = new CText { Name = "TextR10", UniqueName = "TextR10" };
          var BText1R10ItemText2 = new Item<byte>(BTextR10) { UniqueName = "TextCharR10", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR11 = new CText { Name = "TextR11", UniqueName = "TextR11" };
          var BText1R11ItemText2 = new Item<byte>(BTextR11) { UniqueName = "TextCharR11", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR12 = new CText { Name = "TextR12", UniqueName = "TextR12" };
          var BText1R12ItemText2 = new Item<byte>(BTextR12) { UniqueName = "TextCharR12", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR13 = new CText { Name = "TextR13", UniqueName = "TextR13" };
          var BText1R13ItemText2 = new Item<byte>(BTextR13) { UniqueName = "TextCharR13", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR14 = new CText { Name = "TextR14", UniqueName = "TextR14" };
          var BText1R14ItemText2 = new Item<byte>(BTextR14) { UniqueName = "TextCharR14", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR15 = new CText { Name = "TextR15", UniqueName = "TextR15" };
          var BText1R15ItemText2 = new Item<byte>(BTextR15) { UniqueName = "TextCharR15", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR16 = new CText { Name = "TextR16", UniqueName = "TextR16" };
          var BText1R16ItemText2 = new Item<byte>(BTextR16) { UniqueName = "TextCharR16", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR17 = new CText { Name = "TextR17", UniqueName = "TextR17" };
          var BText1R17ItemText2 = new Item<byte>(BTextR17) { UniqueName = "TextCharR17", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR18 = new CText { Name = "TextR18", UniqueName = "TextR18" };
          var BText1R18ItemText2 = new Item<byte>(BTextR18) { UniqueName = "TextCharR18", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR19 = new CText { Name = "TextR19", UniqueName = "TextR19" };
          var BText1R19ItemText2 = new Item<byte>(BTextR19) { UniqueName = "TextCharR19", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR20 = new CText { Name = "TextR20", UniqueName = "TextR20" };
          var BText1R20ItemText2 = new Item<byte>(BTextR20) { UniqueName = "TextCharR20", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR21 = new CText { Name = "TextR21", UniqueName = "TextR21" };
          var BText1R21ItemText2 = new Item<byte>(BTextR21) { UniqueName = "TextCharR21", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR22 = new CText { Name = "TextR22", UniqueName = "TextR22" };
          var BText1R22ItemText2 = new Item<byte>(BTextR22) { UniqueName = "TextCharR22", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR23 = new CText { Name = "TextR23", UniqueName = "TextR23" };
          var BText1R23ItemText2 = new Item<byte>(BTextR23) { UniqueName = "TextCharR23", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR24 = new CText { Name = "TextR24", UniqueName = "TextR24" };
          var BText1R24ItemText2 = new Item<byte>(BTextR24) { UniqueName = "TextCharR24", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR25 = new CText { Name = "TextR25", UniqueName = "TextR25" };
          var BText1R25ItemText2 = new Item<byte>(BTextR25) { UniqueName = "TextCharR25", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR26 = new CText { Name = "TextR26", UniqueName = "TextR26" };
          var BText1R26ItemText2 = new Item<byte>(BTextR26) { UniqueName = "TextCharR26", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR27 = new CText { Name = "TextR27", UniqueName = "TextR27" };
          var BText1R27ItemText2 = new Item<byte>(BTextR27) { UniqueName = "TextCharR27", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR28 = new CText { Name = "TextR28", UniqueName = "TextR28" };
          var BText1R28ItemText2 = new Item<byte>(BTextR28) { UniqueName = "TextCharR28", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR29 = new CText { Name = "TextR29", UniqueName = "TextR29" };
          var BText1R29ItemText2 = new Item<byte>(BTextR29) { UniqueName = "TextCharR29", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR30 = new CText { Name = "TextR30", UniqueName = "TextR30" };
          var BText1R30ItemText2 = new Item<byte>(BTextR30) { UniqueName = "TextCharR30", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR31 = new CText { Name = "TextR31", UniqueName = "TextR31" };
          var BText1R31ItemText2 = new Item<byte>(BTextR31) { UniqueName = "TextCharR31", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR32 = new CText { Name = "TextR32", UniqueName = "TextR32" };
          var BText1R32ItemText2 = new Item<byte>(BTextR32) { UniqueName = "TextCharR32", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          var BTextR33 = new CText { Name = "TextR33", UniqueName = "TextR33" };
          var BText1R33ItemText2 = new Item<byte>(BTextR33) { UniqueName = "TextCharR33", Name = "TextChar", ValueIsWritable = true, IsSerializable = true };
          // Counter for the text group with the same rules as ModusMultiplicity: starts at 0, not
          // serialized, a direct item of the root, found by BlockTextMultiplicity through its
          // exact UniqueName. Neither counter name contains an uppercase 'R', so the suffix-based
          // accessors skip both.
          var BTextMultiplicity = new Item<int>(BSendLastDataR0) { UniqueName = "TextMultiplicity", Name = "TextMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false };

          BSendLastDataR0.Children.Add(BTextMultiplicity);

          // Text blocks are appended in index order R0 to R33, after their counter and before the
          // three double fields, so HelperText byte i pairs with TextCharR<i>.
          BSendLastDataR0.Children.Add(BTextR0);
          BSendLastDataR0.Children.Add(BTextR1);
          BSendLastDataR0.Children.Add(BTextR2);
          BSendLastDataR0.Children.Add(BTextR3);
          BSendLastDataR0.Children.Add(BTextR4);
          BSendLastDataR0.Children.Add(BTextR5);
          BSendLastDataR0.Children.Add(BTextR6);
          BSendLastDataR0.Children.Add(BTextR7);
          BSendLastDataR0.Children.Add(BTextR8);
          BSendLastDataR0.Children.Add(BTextR9);
          BSendLastDataR0.Children.Add(BTextR10);
          BSendLastDataR0.Children.Add(BTextR11);
          BSendLastDataR0.Children.Add(BTextR12);
          BSendLastDataR0.Children.Add(BTextR13);
          BSendLastDataR0.Children.Add(BTextR14);
          BSendLastDataR0.Children.Add(BTextR15);
          BSendLastDataR0.Children.Add(BTextR16);
          BSendLastDataR0.Children.Add(BTextR17);
          BSendLastDataR0.Children.Add(BTextR18);
          BSendLastDataR0.Children.Add(BTextR19);
          BSendLastDataR0.Children.Add(BTextR20);
          BSendLastDataR0.Children.Add(BTextR21);
          BSendLastDataR0.Children.Add(BTextR22);
          BSendLastDataR0.Children.Add(BTextR23);
          BSendLastDataR0.Children.Add(BTextR24);
          BSendLastDataR0.Children.Add(BTextR25);
          BSendLastDataR0.Children.Add(BTextR26);
          BSendLastDataR0.Children.Add(BTextR27);
          BSendLastDataR0.Children.Add(BTextR28);
          BSendLastDataR0.Children.Add(BTextR29);
          BSendLastDataR0.Children.Add(BTextR30);
          BSendLastDataR0.Children.Add(BTextR31);
          BSendLastDataR0.Children.Add(BTextR32);
          BSendLastDataR0.Children.Add(BTextR33);
          // These three doubles were declared with the other scalars but are appended here, after
          // every repeated block; the accessors find them by name, yet the child list itself
          // changes if these calls move.
          BSendLastDataR0.Children.Add(BItemXInMmR0);
          BSendLastDataR0.Children.Add(BItemYInMmR0);
          BSendLastDataR0.Children.Add(BItemAlphaInMmR0);
          // The getter is a lambda, so the string is rebuilt from HelperModus on every read and
          // never stored. Example: with ModusMultiplicity 3, HelperModus yields the bytes of
          // ModusCharR0 to R2 and those three bytes go to
          // BitConverterExtensions.StringFromByteArray; with the counter still 0 an empty array is
          // passed.
          AdapterModusR0.Getter = () => BitConverterExtensions.StringFromByteArray(BSendLastDataR0.HelperModus);
          // The adapters are appended after every item and block they read from is already in
          // place.
          BSendLastDataR0.Children.Add(AdapterModusR0);
          // Same pattern for the text group: the array passed in has TextMultiplicity bytes, not
          // the 34 available blocks.
          AdapterTextR0.Getter = () => BitConverterExtensions.StringFromByteArray(BSendLastDataR0.HelperText);
          BSendLastDataR0.Children.Add(AdapterTextR0);

          // Every repeated block gets two conditions. This one ties it to the root: the lambda
          // reads BSendLastDataR0.IsValid each time it is evaluated, so it follows the root's
          // current state rather than its state during construction.
          BModusR0.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          // The count condition of block k is counter > k, so R0 needs a counter of at least 1.
          // Example: with ModusMultiplicity 3, R0, R1 and R2 pass (3 > 0, 3 > 1, 3 > 2) while R3
          // fails because 3 > 3 is false.
          BModusR0.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 0 };
          // When the character of block k raises PropertyChanged for Value, the counter becomes
          // Math.Max(k + 1, counter); other property names are ignored. Here k is 0, so a write
          // lifts a counter of 0 to 1 and leaves 5 at 5. These handlers never lower the counter;
          // in this file only a direct write through BlockModusMultiplicity can.
          BModus1R0ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(1, (int) BModusMultiplicity.Value); };
          // After this Add each CModus block holds its single character item.
          BModusR0.Children.Add(BModus1R0ItemModus2);
          BModusR1.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          // For R1 the threshold is 1, so the block passes only once the counter reaches 2.
          BModusR1.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 1 };
          // Writing ModusCharR1 sets the counter to at least 2, which also satisfies R0's
          // condition, so a write to a later character makes every earlier block count as used
          // even if its byte was never written.
          BModus1R1ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(2, (int) BModusMultiplicity.Value); };
          BModusR1.Children.Add(BModus1R1ItemModus2);
          BModusR2.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR2.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 2 };
          BModus1R2ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(3, (int) BModusMultiplicity.Value); };
          BModusR2.Children.Add(BModus1R2ItemModus2);
          BModusR3.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR3.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 3 };
          BModus1R3ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(4, (int) BModusMultiplicity.Value); };
          BModusR3.Children.Add(BModus1R3ItemModus2);
          BModusR4.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          // R4 uses threshold 4 in its condition and 5 in its handler; every block k keeps this k
          // and k + 1 pairing, and a mismatch would make a written block fail its own condition.
          BModusR4.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 4 };
          // Example: with the counter at 2, a change of ModusCharR4 raises it to 5, so R0 to R4
          // pass and HelperModus returns five bytes, the bytes of R2 and R3 being whatever those
          // items currently hold.
          BModus1R4ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(5, (int) BModusMultiplicity.Value); };
          BModusR4.Children.Add(BModus1R4ItemModus2);
          BModusR5.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR5.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 5 };
          BModus1R5ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(6, (int) BModusMultiplicity.Value); };
          BModusR5.Children.Add(BModus1R5ItemModus2);
          BModusR6.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR6.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 6 };
          BModus1R6ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(7, (int) BModusMultiplicity.Value); };
          BModusR6.Children.Add(BModus1R6ItemModus2);
          BModusR7.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR7.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 7 };
          BModus1R7ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(8, (int) BModusMultiplicity.Value); };
          BModusR7.Children.Add(BModus1R7ItemModus2);
          BModusR8.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR8.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 8 };
          BModus1R8ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(9, (int) BModusMultiplicity.Value); };
          BModusR8.Children.Add(BModus1R8ItemModus2);
          BModusR9.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR9.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 9 };
          BModus1R9ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(10, (int) BModusMultiplicity.Value); };
          BModusR9.Children.Add(BModus1R9ItemModus2);
          BModusR10.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR10.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 10 };
          BModus1R10ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(11, (int) BModusMultiplicity.Value); };
          BModusR10.Children.Add(BModus1R10ItemModus2);
          BModusR11.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR11.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 11 };
          BModus1R11ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(12, (int) BModusMultiplicity.Value); };
          BModusR11.Children.Add(BModus1R11ItemModus2);
          BModusR12.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR12.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 12 };
          BModus1R12ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(13, (int) BModusMultiplicity.Value); };
          BModusR12.Children.Add(BModus1R12ItemModus2);
          BModusR13.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR13.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 13 };
          BModus1R13ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(14, (int) BModusMultiplicity.Value); };
          BModusR13.Children.Add(BModus1R13ItemModus2);
          BModusR14.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR14.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 14 };
          BModus1R14ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(15, (int) BModusMultiplicity.Value); };
          BModusR14.Children.Add(BModus1R14ItemModus2);
          BModusR15.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR15.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 15 };
          BModus1R15ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(16, (int) BModusMultiplicity.Value); };
          BModusR15.Children.Add(BModus1R15ItemModus2);
          BModusR16.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BModusR16.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 16 };
          BModus1R16ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(17, (int) BModusMultiplicity.Value); };
          BModusR16.Children.Add(BModus1R16ItemModus2);
          BModusR17.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          // Highest modus index, passing only when the counter exceeds 17.
          BModusR17.DependencyMultiplicity = new Dependency { Item = BModusMultiplicity, Condition = () => (int) BModusMultiplicity.Value > 17 };
          // Writing ModusCharR17 lifts the counter to 18, the full group, so HelperModus then
          // reads all 18 blocks.
          BModus1R17ItemModus2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BModusMultiplicity.Value = Math.Max(18, (int) BModusMultiplicity.Value); };
          BModusR17.Children.Add(BModus1R17ItemModus2);
          // The 34 text blocks repeat the same wiring with TextMultiplicity and the root's
          // IsValid; thresholds run from 0 for TextR0 to 33 for TextR33.
          BTextR0.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR0.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 0 };
          // Writing TextCharR0 lifts TextMultiplicity to at least 1; as in the modus group, a
          // write to character k raises it to at least k + 1.
          BText1R0ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(1, (int) BTextMultiplicity.Value); };
          BTextR0.Children.Add(BText1R0ItemText2);
          BTextR1.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR1.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 1 };
          BText1R1ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(2, (int) BTextMultiplicity.Value); };
          BTextR1.Children.Add(BText1R1ItemText2);
          BTextR2.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR2.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 2 };
          BText1R2ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(3, (int) BTextMultiplicity.Value); };
          BTextR2.Children.Add(BText1R2ItemText2);
          BTextR3.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR3.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 3 };
          BText1R3ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(4, (int) BTextMultiplicity.Value); };
          BTextR3.Children.Add(BText1R3ItemText2);
          BTextR4.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR4.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 4 };
          BText1R4ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(5, (int) BTextMultiplicity.Value); };
          BTextR4.Children.Add(BText1R4ItemText2);
          BTextR5.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR5.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 5 };
          BText1R5ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(6, (int) BTextMultiplicity.Value); };
          BTextR5.Children.Add(BText1R5ItemText2);
          BTextR6.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR6.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 6 };
          BText1R6ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(7, (int) BTextMultiplicity.Value); };
          BTextR6.Children.Add(BText1R6ItemText2);
          BTextR7.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR7.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 7 };
          BText1R7ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(8, (int) BTextMultiplicity.Value); };
          BTextR7.Children.Add(BText1R7ItemText2);
          BTextR8.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR8.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 8 };
          BText1R8ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(9, (int) BTextMultiplicity.Value); };
          BTextR8.Children.Add(BText1R8ItemText2);
          BTextR9.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR9.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 9 };
          // Example for k = 9: a counter of 4 becomes 10 after TextCharR9 changes, so TextR0 to
          // TextR9 pass and HelperText returns ten bytes.
          BText1R9ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(10, (int) BTextMultiplicity.Value); };
          BTextR9.Children.Add(BText1R9ItemText2);
          BTextR10.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR10.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 10 };
          BText1R10ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(11, (int) BTextMultiplicity.Value); };
          BTextR10.Children.Add(BText1R10ItemText2);
          BTextR11.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR11.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 11 };
          BText1R11ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(12, (int) BTextMultiplicity.Value); };
          BTextR11.Children.Add(BText1R11ItemText2);
          BTextR12.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR12.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 12 };
          BText1R12ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(13, (int) BTextMultiplicity.Value); };
          BTextR12.Children.Add(BText1R12ItemText2);
          BTextR13.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR13.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 13 };
          BText1R13ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(14, (int) BTextMultiplicity.Value); };
          BTextR13.Children.Add(BText1R13ItemText2);
          BTextR14.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR14.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 14 };
          BText1R14ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(15, (int) BTextMultiplicity.Value); };
          BTextR14.Children.Add(BText1R14ItemText2);
          BTextR15.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR15.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 15 };
          BText1R15ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(16, (int) BTextMultiplicity.Value); };
          BTextR15.Children.Add(BText1R15ItemText2);
          BTextR16.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR16.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 16 };
          BText1R16ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(17, (int) BTextMultiplicity.Value); };
          BTextR16.Children.Add(BText1R16ItemText2);
          BTextR17.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR17.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 17 };
          BText1R17ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(18, (int) BTextMultiplicity.Value); };
          BTextR17.Children.Add(BText1R17ItemText2);
          BTextR18.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR18.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 18 };
          BText1R18ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(19, (int) BTextMultiplicity.Value); };
          BTextR18.Children.Add(BText1R18ItemText2);
          BTextR19.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR19.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 19 };
          BText1R19ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(20, (int) BTextMultiplicity.Value); };
          BTextR19.Children.Add(BText1R19ItemText2);
          BTextR20.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR20.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 20 };
          BText1R20ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(21, (int) BTextMultiplicity.Value); };
          BTextR20.Children.Add(BText1R20ItemText2);
          BTextR21.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR21.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 21 };
          BText1R21ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(22, (int) BTextMultiplicity.Value); };
          BTextR21.Children.Add(BText1R21ItemText2);
          BTextR22.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR22.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 22 };
          BText1R22ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(23, (int) BTextMultiplicity.Value); };
          BTextR22.Children.Add(BText1R22ItemText2);
          BTextR23.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR23.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 23 };
          BText1R23ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(24, (int) BTextMultiplicity.Value); };
          BTextR23.Children.Add(BText1R23ItemText2);
          BTextR24.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR24.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 24 };
          BText1R24ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(25, (int) BTextMultiplicity.Value); };
          BTextR24.Children.Add(BText1R24ItemText2);
          BTextR25.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR25.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 25 };
          BText1R25ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(26, (int) BTextMultiplicity.Value); };
          BTextR25.Children.Add(BText1R25ItemText2);
          BTextR26.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR26.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 26 };
          BText1R26ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(27, (int) BTextMultiplicity.Value); };
          BTextR26.Children.Add(BText1R26ItemText2);
          BTextR27.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR27.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 27 };
          BText1R27ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(28, (int) BTextMultiplicity.Value); };
          BTextR27.Children.Add(BText1R27ItemText2);
          BTextR28.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR28.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 28 };
          BText1R28ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(29, (int) BTextMultiplicity.Value); };
          BTextR28.Children.Add(BText1R28ItemText2);
          BTextR29.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR29.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 29 };
          BText1R29ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(30, (int) BTextMultiplicity.Value); };
          BTextR29.Children.Add(BText1R29ItemText2);
          BTextR30.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR30.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 30 };
          BText1R30ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(31, (int) BTextMultiplicity.Value); };
          BTextR30.Children.Add(BText1R30ItemText2);
          BTextR31.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR31.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 31 };
          BText1R31ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(32, (int) BTextMultiplicity.Value); };
          BTextR31.Children.Add(BText1R31ItemText2);
          BTextR32.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          BTextR32.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 32 };
          BText1R32ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(33, (int) BTextMultiplicity.Value); };
          BTextR32.Children.Add(BText1R32ItemText2);
          BTextR33.Dependencies.Add(new Dependency { Item = BSendLastDataR0, Condition = () => BSendLastDataR0.IsValid });
          // Last text block: it passes only when the counter is 34 or more.
          BTextR33.DependencyMultiplicity = new Dependency { Item = BTextMultiplicity, Condition = () => (int) BTextMultiplicity.Value > 33 };
          // The largest value any handler in this file assigns is 34, matching the number of CText
          // blocks and so the largest count HelperText can read without running past BlockText.
          BText1R33ItemText2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BTextMultiplicity.Value = Math.Max(34, (int) BTextMultiplicity.Value); };
          BTextR33.Children.Add(BText1R33ItemText2);

        }

        // The root is stored only after every node, getter and handler is in place, so Data
        // returns a fully wired tree once construction finishes; this is the only write to
        // RootBlock in the file.
        RootBlock[0] = BSendLastDataR0;
      }
    }

    /// <summary>
    /// Typed view over the root block. Every member is computed on access from the inherited Items
    /// and Blocks collections, and the class declares no fields, so all values live in the items
    /// the constructor created.
    /// </summary>
    public class CSendLastData : Block
    {
      /// <summary>
      /// Filters Blocks down to CModus entries, keeping their order, and builds a new array on each
      /// access, so callers that index it repeatedly rerun the filter each time.
      /// </summary>
      public CModus[] BlockModus { get { return Blocks.Where(b => b is CModus).Select(o => (CModus) o).ToArray(); } }
      /// <summary>
      /// Reads and writes the counter item by its exact UniqueName. SingleOrDefault returns null
      /// when no item has that name, and the following .Value access then throws
      /// NullReferenceException; two items with that name make SingleOrDefault throw
      /// InvalidOperationException.
      /// </summary>
      public int BlockModusMultiplicity {
        get { return (int) Items.SingleOrDefault(i => i.UniqueName == "ModusMultiplicity").Value; }
        // A direct write can set any int, including values below the highest written index; the
        // count conditions and HelperModus then follow the new value, for example 0 makes
        // HelperModus return an empty array.
        set { Items.SingleOrDefault(i => i.UniqueName == "ModusMultiplicity").Value = value; }
      }
      /// <summary>
      /// Byte view of the modus group, sized by the counter rather than by the number of blocks.
      /// </summary>
      public byte[] HelperModus
      {
        get {
          // Length comes from the counter: 3 gives a 3-byte array and 0 an empty one. A negative
          // counter makes this allocation throw OverflowException, and a counter above 18 makes
          // BlockModus[i] throw IndexOutOfRangeException once i reaches 18.
          var result = new byte[BlockModusMultiplicity];
          // Both the counter and BlockModus are evaluated again on every pass, so each iteration
          // reruns the item lookup and the block filter.
          for (int i = 0; i < BlockModusMultiplicity; ++i)
            result[i] = BlockModus[i].ItemModusChar;
          return result;
        }
        // Copies bytes position by position into the CModus blocks, stopping at whichever runs out
        // first, the input or the 18 blocks; it does not set the counter itself.
        set {
          // Example: a 5-byte array writes ModusCharR0 to R4 and leaves R5 to R17 untouched, and a
          // 20-byte array writes all 18 and drops the last 2. If the items raise PropertyChanged
          // for Value, the constructor's handlers lift ModusMultiplicity to at least 5 or 18; a
          // shorter array never lowers a higher counter. A null array throws at value.Length.
          for (int i = 0; i < value.Length && i < BlockModus.Length; ++i)
            BlockModus[i].ItemModusChar = value[i];
        }
      }
      /// <summary>
      /// Same filter as BlockModus, for CText blocks, with a new array on each access.
      /// </summary>
      public CText[] BlockText { get { return Blocks.Where(b => b is CText).Select(o => (CText) o).ToArray(); } }
      /// <summary>
      /// Counter accessor for the text group, found by its exact UniqueName, with the same null and
      /// duplicate behaviour as BlockModusMultiplicity.
      /// </summary>
      public int BlockTextMultiplicity {
        get { return (int) Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value; }
        set { Items.SingleOrDefault(i => i.UniqueName == "TextMultiplicity").Value = value; }
      }
      /// <summary>
      /// Byte view of the text group, up to 34 bytes.
      /// </summary>
      public byte[] HelperText
      {
        get {
          // Example: TextMultiplicity 12 yields 12 bytes from TextCharR0 to R11; a counter above
          // 34 runs past BlockText and throws IndexOutOfRangeException.
          var result = new byte[BlockTextMultiplicity];
          for (int i = 0; i < BlockTextMultiplicity; ++i)
            result[i] = BlockText[i].ItemTextChar;
          return result;
        }
        set {
          // Writes as many characters as the shorter of the input and the 34 blocks: a 40-byte
          // input loses its last 6 bytes and a 3-byte input changes only TextCharR0 to R2.
          for (int i = 0; i < value.Length && i < BlockText.Length; ++i)
            BlockText[i].ItemTextChar = value[i];
        }
      }

      /// <summary>
      /// Every scalar accessor uses the same lookup: among Items whose UniqueName contains an
      /// uppercase 'R', take the part before the last 'R' and compare it to the field name.
      /// 'YearR0' is cut at index 4 to 'Year', since the lowercase 'r' inside 'Year' is a different
      /// character. The Contains test skips names without 'R', such as the two counters, and keeps
      /// LastIndexOf from returning -1, which would make Substring throw.
      /// </summary>
      public byte ItemYear { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value; } }
      /// <summary>
      /// 'MonthR0' has one uppercase 'R', the suffix, so it trims to 'Month'; the byte cast matches
      /// the Item&lt;byte&gt; created for it.
      /// </summary>
      public byte ItemMonth { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value = value; } }
      /// <summary>
      /// Getter and setter each repeat the search; if no item matches, SingleOrDefault gives null
      /// and .Value throws NullReferenceException, and two items with the same prefix make
      /// SingleOrDefault throw.
      /// </summary>
      public byte ItemDay { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value = value; } }
      public byte ItemHour { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Hour").Value = value; } }
      public byte ItemMinute { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Minute").Value = value; } }
      public byte ItemSecond { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Second").Value = value; } }
      /// <summary>
      /// 'KilometerInCmR0' trims to 'KilometerInCm'; the int cast pairs with the Item&lt;int&gt;
      /// declared for it.
      /// </summary>
      public int ItemKilometerInCm { get { return (int) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "KilometerInCm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "KilometerInCm").Value = value; } }
      /// <summary>
      /// 'DxSollInMmR0' contains one uppercase 'R', so the prefix is 'DxSollInMm'. A new field
      /// whose name itself contains an uppercase 'R' still resolves, because the cut is at the last
      /// 'R', as long as its UniqueName ends with the R suffix.
      /// </summary>
      public float ItemDxSollInMm { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxSollInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxSollInMm").Value = value; } }
      public float ItemDxIstInMm { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxIstInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxIstInMm").Value = value; } }
      public float ItemDySollInMm { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DySollInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DySollInMm").Value = value; } }
      public float ItemDyIstInMm { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DyIstInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DyIstInMm").Value = value; } }
      public float ItemUeSollInMm { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UeSollInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UeSollInMm").Value = value; } }
      public float ItemUeIstInMm { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UeIstInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UeIstInMm").Value = value; } }
      /// <summary>
      /// The four Gps accessors return float, matching their Item&lt;float&gt; declarations.
      /// </summary>
      public float ItemGpsLatSoll { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLatSoll").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLatSoll").Value = value; } }
      public float ItemGpsLatIst { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLatIst").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLatIst").Value = value; } }
      public float ItemGpsLongSoll { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLongSoll").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLongSoll").Value = value; } }
      public float ItemGpsLongIst { get { return (float) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLongIst").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsLongIst").Value = value; } }
      /// <summary>
      /// Short cast, paired with the only Item&lt;short&gt; in the tree.
      /// </summary>
      public short ItemSpurInMm { get { return (short) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SpurInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "SpurInMm").Value = value; } }
      /// <summary>
      /// The three doubles are found by name, so their late position in the root's Children does
      /// not affect these accessors.
      /// </summary>
      public double ItemXInMm { get { return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "XInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "XInMm").Value = value; } }
      public double ItemYInMm { get { return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "YInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "YInMm").Value = value; } }
      public double ItemAlphaInMm { get { return (double) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AlphaInMm").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AlphaInMm").Value = value; } }
      /// <summary>
      /// Finds the adapter by the same suffix rule, 'AdapterModusR0' trimming to 'AdapterModus',
      /// and returns its Value cast to string; the constructor gives this adapter a getter built on
      /// HelperModus.
      /// </summary>
      public string AdapterModus { get { return (string) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterModus").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterModus").Value = value; } }
      /// <summary>
      /// Text counterpart, matching 'AdapterTextR0'; the constructor gives this adapter a getter
      /// built on HelperText.
      /// </summary>
      public string AdapterText { get { return (string) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterText").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterText").Value = value; } }
    }

    /// <summary>
    /// One element of the modus group; the constructor gives each instance a single byte item.
    /// </summary>
    public class CModus : Block
    {
      /// <summary>
      /// Looks up 'ModusCharR&lt;k&gt;' among this block's own Items; each block holds one such
      /// item, so the trimmed name 'ModusChar' is unique within it even though all 18 blocks use
      /// it. The lowercase 'r' in 'Char' is not a cut point.
      /// </summary>
      public byte ItemModusChar { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ModusChar").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ModusChar").Value = value; } }
    }

    /// <summary>
    /// One element of the text group, shaped like CModus.
    /// </summary>
    public class CText : Block
    {
      /// <summary>
      /// Trims 'TextCharR&lt;k&gt;' to 'TextChar' at the last uppercase 'R'; each CText block holds
      /// one such item, so the lookup finds exactly one match.
      /// </summary>
      public byte ItemTextChar { get { return (byte) Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "TextChar").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "TextChar").Value = value; } }
    }
  }
}
