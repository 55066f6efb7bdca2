/*
 * Builds the item tree that parses the answer carrying adjust data: one root block holds scalar
 * items, a place count, twenty one-byte place blocks and a computed string item. The constructor
 * creates every item, wires the child lists, dependencies and change handlers, and stores the root
 * as the message's first root block, so nothing is usable before it finishes. The place count item
 * is the shared state: it decides which place blocks are active, each place's byte change can
 * raise it, and it sets how many bytes the place helper and the string item read. The nested block
 * classes expose typed properties that find their item by searching the block's Items by
 * UniqueName rather than by holding references.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;
    using Rallavan.Mono.Infrastructure.Interfaces;
    using Rallavan.Mono.Infrastructure.Extensions;

    /// <summary>
    /// Auswertungs-Block für die Antwort der Unterstation auf die Abfrage der Adjustierdaten.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerAdjustDat : StreamparserMessage
    {
        /// <summary>
        /// Runs once per message instance and builds a separate tree, so two messages never share
        /// items or handlers.
        /// </summary>
        public StreamparserMessageMephisto1AnswerAdjustDat()
        {
            Id = 13;
            Name = "AnswerAdjustDat";
            UniqueName = "AnswerAdjustDat";

            // Root block of the message. Each scalar item below receives it as constructor
            // argument, but becomes its child only through the Children.Add calls further down.
            CAdjustDat BAdjustDatR0 = new CAdjustDat { Name = "AdjustDatR0", UniqueName = "AdjustDatR0" };
            // Every UniqueName here is the Name plus the suffix R0. The typed properties of
            // CAdjustDat cut the UniqueName at its last 'R' and compare the rest with the Name, so
            // a new item needs a UniqueName of that shape to be found.
            Item<ushort> Code = new Item<ushort>(BAdjustDatR0) { UniqueName = "CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable = true };
            Item<short> Version = new Item<short>(BAdjustDatR0) { UniqueName = "VersionR0", Name = "Version", ValueIsWritable = true, IsSerializable = true };
            Item<short> AngleValid = new Item<short>(BAdjustDatR0) { UniqueName = "AngleValidR0", Name = "AngleValid", ValueIsWritable = true, IsSerializable = true };
            Item<short> PendValid = new Item<short>(BAdjustDatR0) { UniqueName = "PendValidR0", Name = "PendValid", ValueIsWritable = true, IsSerializable = true };
            Item<double> DisoK = new Item<double>(BAdjustDatR0) { UniqueName = "DisoKR0", Name = "DisoK", ValueIsWritable = true, IsSerializable = true };
            // The Name itself ends in R, so the UniqueName DisoRR0 holds two R's; the lookup cuts
            // at the last one, at index 5, and gets DisoR, which keeps it apart from DisoK.
            Item<double> DisoR = new Item<double>(BAdjustDatR0) { UniqueName = "DisoRR0", Name = "DisoR", ValueIsWritable = true, IsSerializable = true };
            Item<double> DisoDx = new Item<double>(BAdjustDatR0) { UniqueName = "DisoDxR0", Name = "DisoDx", ValueIsWritable = true, IsSerializable = true };
            Item<double> DisoDy = new Item<double>(BAdjustDatR0) { UniqueName = "DisoDyR0", Name = "DisoDy", ValueIsWritable = true, IsSerializable = true };
            Item<double> DisoDl = new Item<double>(BAdjustDatR0) { UniqueName = "DisoDlR0", Name = "DisoDl", ValueIsWritable = true, IsSerializable = true };
            Item<double> DisoDa = new Item<double>(BAdjustDatR0) { UniqueName = "DisoDaR0", Name = "DisoDa", ValueIsWritable = true, IsSerializable = true };
            Item<double> DisoDb = new Item<double>(BAdjustDatR0) { UniqueName = "DisoDbR0", Name = "DisoDb", ValueIsWritable = true, IsSerializable = true };
            Item<double> AngleAZero = new Item<double>(BAdjustDatR0) { UniqueName = "AngleAZeroR0", Name = "AngleAZero", ValueIsWritable = true, IsSerializable = true };
            Item<double> AngleK = new Item<double>(BAdjustDatR0) { UniqueName = "AngleKR0", Name = "AngleK", ValueIsWritable = true, IsSerializable = true };
            Item<double> AngleZeroOrig = new Item<double>(BAdjustDatR0) { UniqueName = "AngleZeroOrigR0", Name = "AngleZeroOrig", ValueIsWritable = true, IsSerializable = true };
            Item<double> PendXZero = new Item<double>(BAdjustDatR0) { UniqueName = "PendXZeroR0", Name = "PendXZero", ValueIsWritable = true, IsSerializable = true };
            Item<double> PendK = new Item<double>(BAdjustDatR0) { UniqueName = "PendKR0", Name = "PendK", ValueIsWritable = true, IsSerializable = true };
            Item<double> PendZeroOrig = new Item<double>(BAdjustDatR0) { UniqueName = "PendZeroOrigR0", Name = "PendZeroOrig", ValueIsWritable = true, IsSerializable = true };
            Item<ushort> Year = new Item<ushort>(BAdjustDatR0) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable = true };
            Item<ushort> Month = new Item<ushort>(BAdjustDatR0) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable = true };
            Item<ushort> Day = new Item<ushort>(BAdjustDatR0) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable = true };
            // Declared here with the other scalars, but added to the root block only after the
            // twenty place blocks.
            Item<short> CalcOpt = new Item<short>(BAdjustDatR0) { UniqueName = "CalcOptR0", Name = "CalcOpt", ValueIsWritable = true, IsSerializable = true };
            // Takes no block argument and no stored value; its value comes from the Getter
            // assigned after the children are wired.
            ItemAdapter<string> AdapterPlaceR0 = new ItemAdapter<string> { UniqueName = "AdapterPlaceR0", Name = "AdapterPlaceR0" };

            // Twenty place blocks, PlaceR0 to PlaceR19, each with a single byte item named
            // CharPlace. All byte items share the Name and differ only in the R suffix, so
            // CPlace.ItemCharPlace finds the byte in any of them with one search.
            CPlace BPlaceR0 = new CPlace { Name = "PlaceR0", UniqueName = "PlaceR0" };
            Item<byte> CharPlaceR0 = new Item<byte>(BPlaceR0) { UniqueName = "CharPlaceR0", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR1 = new CPlace { Name = "PlaceR1", UniqueName = "PlaceR1" };
            Item<byte> CharPlaceR1 = new Item<byte>(BPlaceR1) { UniqueName = "CharPlaceR1", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR2 = new CPlace { Name = "PlaceR2", UniqueName = "PlaceR2" };
            Item<byte> CharPlaceR2 = new Item<byte>(BPlaceR2) { UniqueName = "CharPlaceR2", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR3 = new CPlace { Name = "PlaceR3", UniqueName = "PlaceR3" };
            Item<byte> CharPlaceR3 = new Item<byte>(BPlaceR3) { UniqueName = "CharPlaceR3", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR4 = new CPlace { Name = "PlaceR4", UniqueName = "PlaceR4" };
            Item<byte> CharPlaceR4 = new Item<byte>(BPlaceR4) { UniqueName = "CharPlaceR4", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR5 = new CPlace { Name = "PlaceR5", UniqueName = "PlaceR5" };
            Item<byte> CharPlaceR5 = new Item<byte>(BPlaceR5) { UniqueName = "CharPlaceR5", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR6 = new CPlace { Name = "PlaceR6", UniqueName = "PlaceR6" };
            Item<byte> CharPlaceR6 = new Item<byte>(BPlaceR6) { UniqueName = "CharPlaceR6", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR7 = new CPlace { Name = "PlaceR7", UniqueName = "PlaceR7" };
            Item<byte> CharPlaceR7 = new Item<byte>(BPlaceR7) { UniqueName = "CharPlaceR7", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR8 = new CPlace { Name = "PlaceR8", UniqueName = "PlaceR8" };
            Item<byte> CharPlaceR8 = new Item<byte>(BPlaceR8) { UniqueName = "CharPlaceR8", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR9 = new CPlace { Name = "PlaceR9", UniqueName = "PlaceR9" };
            Item<byte> CharPlaceR9 = new Item<byte>(BPlaceR9) { UniqueName = "CharPlaceR9", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR10 = new CPlace { Name = "PlaceR10", UniqueName = "PlaceR10" };
            Item<byte> CharPlaceR10 = new Item<byte>(BPlaceR10) { UniqueName = "CharPlaceR10", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR11 = new CPlace { Name = "PlaceR11", UniqueName = "PlaceR11" };
            Item<byte> CharPlaceR11 = new Item<byte>(BPlaceR11) { UniqueName = "CharPlaceR11", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR12 = new CPlace { Name = "PlaceR12", UniqueName = "PlaceR12" };
            Item<byte> CharPlaceR12 = new Item<byte>(BPlaceR12) { UniqueName = "CharPlaceR12", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR13 = new CPlace { Name = "PlaceR13", UniqueName = "PlaceR13" };
            Item<byte> CharPlaceR13 = new Item<byte>(BPlaceR13) { UniqueName = "CharPlaceR13", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR14 = new CPlace { Name = "PlaceR14", UniqueName = "PlaceR14" };
            Item<byte> CharPlaceR14 = new Item<byte>(BPlaceR14) { UniqueName = "CharPlaceR14", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR15 = new CPlace { Name = "PlaceR15", UniqueName = "PlaceR15" };
            Item<byte> CharPlaceR15 = new Item<byte>(BPlaceR15) { UniqueName = "CharPlaceR15", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR16 = new CPlace { Name = "PlaceR16", UniqueName = "PlaceR16" };
            Item<byte> CharPlaceR16 = new Item<byte>(BPlaceR16) { UniqueName = "CharPlaceR16", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR17 = new CPlace { Name = "PlaceR17", UniqueName = "PlaceR17" };
            Item<byte> CharPlaceR17 = new Item<byte>(BPlaceR17) { UniqueName = "CharPlaceR17", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR18 = new CPlace { Name = "PlaceR18", UniqueName = "PlaceR18" };
            Item<byte> CharPlaceR18 = new Item<byte>(BPlaceR18) { UniqueName = "CharPlaceR18", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };
            CPlace BPlaceR19 = new CPlace { Name = "PlaceR19", UniqueName = "PlaceR19" };
            Item<byte> CharPlaceR19 = new Item<byte>(BPlaceR19) { UniqueName = "CharPlaceR19", Name = "CharPlace", ValueIsWritable = true, IsSerializable = true };

            // Number of active place blocks, starting at 20 so every place is active. It is not
            // serialized and is shown at the Specialist GUI level. Its UniqueName has no uppercase
            // R, so none of the R-based lookups can match it; BlockPlaceMultiplicity finds it by
            // the full name.
            Item<int> BPlaceMultiplicity = new Item<int>(BAdjustDatR0) { UniqueName = "PlaceMultiplicity", Name = "PlaceMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 20, IsSerializable = false };

            // The order of these Add calls fixes the order of the root block's children: the
            // scalars, then the place count, the twenty place blocks, CalcOpt and finally the
            // computed string item.
            BAdjustDatR0.Children.Add(Code);
            BAdjustDatR0.Children.Add(Version);
            BAdjustDatR0.Children.Add(AngleValid);
            BAdjustDatR0.Children.Add(PendValid);
            BAdjustDatR0.Children.Add(DisoK);
            BAdjustDatR0.Children.Add(DisoR);
            BAdjustDatR0.Children.Add(DisoDx);
            BAdjustDatR0.Children.Add(DisoDy);
            BAdjustDatR0.Children.Add(DisoDl);
            BAdjustDatR0.Children.Add(DisoDa);
            BAdjustDatR0.Children.Add(DisoDb);
            BAdjustDatR0.Children.Add(AngleAZero);
            BAdjustDatR0.Children.Add(AngleK);
            BAdjustDatR0.Children.Add(AngleZeroOrig);
            BAdjustDatR0.Children.Add(PendXZero);
            BAdjustDatR0.Children.Add(PendK);
            BAdjustDatR0.Children.Add(PendZeroOrig);
            BAdjustDatR0.Children.Add(Year);
            BAdjustDatR0.Children.Add(Month);
            BAdjustDatR0.Children.Add(Day);
            // Added before the place blocks, whose DependencyMultiplicity conditions read this
            // item.
            BAdjustDatR0.Children.Add(BPlaceMultiplicity);
            // Place blocks go in by ascending suffix; BlockPlace and HelperPlace index places by
            // this order, so index 0 must be PlaceR0 and index 19 PlaceR19.
            BAdjustDatR0.Children.Add(BPlaceR0);
            BAdjustDatR0.Children.Add(BPlaceR1);
            BAdjustDatR0.Children.Add(BPlaceR2);
            BAdjustDatR0.Children.Add(BPlaceR3);
            BAdjustDatR0.Children.Add(BPlaceR4);
            BAdjustDatR0.Children.Add(BPlaceR5);
            BAdjustDatR0.Children.Add(BPlaceR6);
            BAdjustDatR0.Children.Add(BPlaceR7);
            BAdjustDatR0.Children.Add(BPlaceR8);
            BAdjustDatR0.Children.Add(BPlaceR9);
            BAdjustDatR0.Children.Add(BPlaceR10);
            BAdjustDatR0.Children.Add(BPlaceR11);
            BAdjustDatR0.Children.Add(BPlaceR12);
            BAdjustDatR0.Children.Add(BPlaceR13);
            BAdjustDatR0.Children.Add(BPlaceR14);
            BAdjustDatR0.Children.Add(BPlaceR15);
            BAdjustDatR0.Children.Add(BPlaceR16);
            BAdjustDatR0.Children.Add(BPlaceR17);
            BAdjustDatR0.Children.Add(BPlaceR18);
            BAdjustDatR0.Children.Add(BPlaceR19);
            // Placed after the places, so it is not adjacent to the other scalars; the typed
            // property still finds it because the search goes by name, not by position.
            BAdjustDatR0.Children.Add(CalcOpt);

            // Lists the byte item of place 0 as the one dependency of the computed string.
            AdapterPlaceR0.Dependencies.Add(CharPlaceR0);
            // Rebuilds the string on every read from HelperPlace, which holds as many place bytes
            // as the place count says. With a place count of 3 the bytes of PlaceR0, PlaceR1 and
            // PlaceR2 go to StringFromByteArray; places beyond the count are left out.
            AdapterPlaceR0.Getter = () =>
                                        {
                                            return BAdjustDatR0.HelperPlace.StringFromByteArray();
                                        };
            // Added last, after every place block, so the getter never runs against a half-built
            // tree when first reached through the children.
            BAdjustDatR0.Children.Add(AdapterPlaceR0);

            // Each place block depends on the root block's IsValid, evaluated each time the
            // condition is asked, so an invalid root makes every place depend on a false
            // condition.
            BPlaceR0.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            // Place k is active only while k is below the place count. With a count of 3, places
            // 0, 1 and 2 pass and place 3 fails; with a count of 0 no place passes.
            BPlaceR0.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 0 < (int)BPlaceMultiplicity.Value; } };
            // Runs on any PropertyChanged of the byte item but acts only for the Value property,
            // so other property notifications leave the place count alone.
            CharPlaceR0.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // Raises the place count to at least this place's position plus one and never
                    // lowers it. With a count of 0, writing this byte sets it to 1; with the
                    // default 20 the count stays 20.
                    BPlaceMultiplicity.Value = Math.Max(1, (int)BPlaceMultiplicity.Value);
                }
            };
            // The byte item joins its place block after its handler is attached, so a later write
            // to it already adjusts the count.
            BPlaceR0.Children.Add(CharPlaceR0);

            // Places 1 to 19 repeat the pattern of place 0: the condition compares the place index
            // with the count and the handler raises the count to the index plus one.
            BPlaceR1.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            // Needs a place count of at least 2, so place 1 is active only when the count covers
            // two places.
            BPlaceR1.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 1 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR1.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // A write to the byte of place 1 makes the count at least 2, which also keeps
                    // place 0 active by the rule 0 < count.
                    BPlaceMultiplicity.Value = Math.Max(2, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR1.Children.Add(CharPlaceR1);

            BPlaceR2.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR2.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 2 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR2.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(3, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR2.Children.Add(CharPlaceR2);

            BPlaceR3.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR3.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 3 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR3.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(4, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR3.Children.Add(CharPlaceR3);

            BPlaceR4.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR4.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 4 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR4.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(5, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR4.Children.Add(CharPlaceR4);

            BPlaceR5.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR5.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 5 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR5.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(6, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR5.Children.Add(CharPlaceR5);

            BPlaceR6.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR6.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 6 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR6.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(7, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR6.Children.Add(CharPlaceR6);

            BPlaceR7.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR7.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 7 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR7.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(8, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR7.Children.Add(CharPlaceR7);

            BPlaceR8.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR8.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 8 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR8.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(9, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR8.Children.Add(CharPlaceR8);

            BPlaceR9.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            // Place 9 needs a count of at least 10; writing its byte with a count of 4 raises the
            // count to 10 and so activates places 4 to 9 as well.
            BPlaceR9.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 9 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR9.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(10, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR9.Children.Add(CharPlaceR9);

            BPlaceR10.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR10.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 10 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR10.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(11, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR10.Children.Add(CharPlaceR10);

            BPlaceR11.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR11.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 11 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR11.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(12, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR11.Children.Add(CharPlaceR11);

            BPlaceR12.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR12.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 12 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR12.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(13, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR12.Children.Add(CharPlaceR12);

            BPlaceR13.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR13.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 13 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR13.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(14, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR13.Children.Add(CharPlaceR13);

            BPlaceR14.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR14.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 14 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR14.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(15, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR14.Children.Add(CharPlaceR14);

            BPlaceR15.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR15.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 15 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR15.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(16, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR15.Children.Add(CharPlaceR15);

            BPlaceR16.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR16.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 16 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR16.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(17, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR16.Children.Add(CharPlaceR16);

            BPlaceR17.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR17.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 17 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR17.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(18, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR17.Children.Add(CharPlaceR17);

            BPlaceR18.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            BPlaceR18.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 18 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR18.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    BPlaceMultiplicity.Value = Math.Max(19, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR18.Children.Add(CharPlaceR18);

            BPlaceR19.Dependencies.Add(new Dependency { Item = BAdjustDatR0, Condition = () => { return BAdjustDatR0.IsValid; } });
            // The last place needs a count of 20, the default and the highest value any handler
            // sets.
            BPlaceR19.DependencyMultiplicity = new Dependency { Item = BPlaceMultiplicity, Condition = () => { return 19 < (int)BPlaceMultiplicity.Value; } };
            CharPlaceR19.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                {
                    // The largest floor among the handlers, matching the number of place blocks,
                    // so no handler makes the count exceed the place blocks that exist.
                    BPlaceMultiplicity.Value = Math.Max(20, (int)BPlaceMultiplicity.Value);
                }
            };
            BPlaceR19.Children.Add(CharPlaceR19);

            // The root is stored only after the whole tree and all handlers are set up; Data reads
            // this slot.
            RootBlock[0] = BAdjustDatR0;
        }

        #region Properties

        /// <summary>
        /// Typed access to the root block built by the constructor.
        /// </summary>
        public CAdjustDat Data
        {
            get
            {
                // The cast throws an InvalidCastException if something other than a CAdjustDat has
                // been stored in the first root slot.
                return (CAdjustDat)RootBlock[0];
            }
        }

        #endregion Properties

        #region Blocks

        /// <summary>
        /// Root block type; its properties read and write values of its own items and place blocks
        /// by searching them on each access, without cached references.
        /// </summary>
        public class CAdjustDat : Block
        {
            /// <summary>
            /// Returns a new array on every read, holding the child blocks that are CPlace, in the
            /// order Blocks yields them.
            /// </summary>
            public CPlace[] BlockPlace
            {
                get
                {
                    // The query runs anew at each call, so loops that index BlockPlace rebuild the
                    // array on each step.
                    return
                        (from b in this.Blocks where b is CPlace select (CPlace)b)
                        .ToArray();
                }
            }

            /// <summary>
            /// Reads and writes the place count item found by its full UniqueName.
            /// </summary>
            public int BlockPlaceMultiplicity
            {
                get
                {
                    // SingleOrDefault throws if two items carry this UniqueName, and a missing
                    // item gives null, so reading Value then throws a NullReferenceException.
                    return (int)Items.SingleOrDefault(i => i.UniqueName == "PlaceMultiplicity").Value;
                }

                set
                {
                    // Writing the count changes only which place blocks pass their
                    // DependencyMultiplicity condition and how many bytes HelperPlace returns; the
                    // stored place bytes stay as they are.
                    Items.SingleOrDefault(i => i.UniqueName == "PlaceMultiplicity").Value = value;
                }
            }

            /// <summary>
            /// Moves the place bytes as one array; the getter is limited by the place count, the
            /// setter by the number of place blocks.
            /// </summary>
            public byte[] HelperPlace
            {
                get
                {
                    // The array length is the place count. A count above the number of place
                    // blocks makes the loop index past BlockPlace and throw an
                    // IndexOutOfRangeException, and a negative count makes the array creation
                    // throw an OverflowException.
                    byte[] t_Result = new byte[BlockPlaceMultiplicity];
                    // Both BlockPlaceMultiplicity and BlockPlace are evaluated again for every
                    // index, so each step searches the items and rebuilds the place array.
                    for (int t_Index = 0; t_Index < BlockPlaceMultiplicity; t_Index++)
                    {
                        // Index i takes the byte of the i-th place block, so with a count of 2 the
                        // result is the bytes of PlaceR0 and PlaceR1.
                        t_Result[t_Index] = BlockPlace[t_Index].ItemCharPlace;
                    }

                    return t_Result;
                }

                // Does not set the place count itself; a count change follows only from the byte
                // items' change handlers, if they raise PropertyChanged for Value.
                set
                {
                    // Writes as many bytes as both the array and the place blocks allow. A 25-byte
                    // array fills all 20 places and the rest is ignored; a 3-byte array fills
                    // places 0 to 2 and places 3 to 19 keep their earlier bytes.
                    for (int t_Index = 0; (t_Index < value.Length) && (t_Index < BlockPlace.Length); t_Index++)
                        BlockPlace[t_Index].ItemCharPlace = value[t_Index];
                }
            }

            /// <summary>
            /// First of the typed properties that find their item by the part of UniqueName before
            /// the last 'R'.
            /// </summary>
            public ushort ItemCode
            {
                get
                {
                    // Contains('R') filters first, so LastIndexOf never returns -1 and Substring
                    // never gets a negative length. For CodeR0 the last R is at index 4, giving
                    // Code; items without an uppercase R, such as PlaceMultiplicity, are skipped.
                    // Exactly one match is expected: none gives a NullReferenceException, two make
                    // SingleOrDefault throw.
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code")).Value;
                }
                set
                {
                    // The setter repeats the same search and writes into the found item, so it has
                    // the same requirements as the getter.
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code")).Value = value;
                }
            }

            public short ItemVersion
            {
                get
                {
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version")).Value = value;
                }
            }

            /// <summary>
            /// Uses the same name search; AngleValid and PendValid are short values, unlike the
            /// double values of the Diso, Angle and Pend groups.
            /// </summary>
            public short ItemAngleValid
            {
                get
                {
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleValid")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleValid")).Value = value;
                }
            }

            public short ItemPendValid
            {
                get
                {
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendValid")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendValid")).Value = value;
                }
            }

            public double ItemDisoK
            {
                get
                {
                    // DisoKR0 is cut at index 5, giving DisoK, which is not the same string as
                    // DisoR, so the two items do not collide in the search.
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoK")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoK")).Value = value;
                }
            }

            public double ItemDisoR
            {
                get
                {
                    // DisoRR0 is cut at its second R, not its first, giving DisoR; a search that
                    // cut at the first R would give Diso and match neither item.
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoR")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoR")).Value = value;
                }
            }

            public double ItemDisoDx
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDx")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDx")).Value = value;
                }
            }

            public double ItemDisoDy
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDy")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDy")).Value = value;
                }
            }

            public double ItemDisoDl
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDl")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDl")).Value = value;
                }
            }

            public double ItemDisoDa
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDa")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDa")).Value = value;
                }
            }

            public double ItemDisoDb
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDb")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDb")).Value = value;
                }
            }

            public double ItemAngleAZero
            {
                get
                {
                    // AngleAZeroR0 contains an A and Z but only one uppercase R, at index 10, so
                    // the prefix is AngleAZero.
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleAZero")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleAZero")).Value = value;
                }
            }

            public double ItemAngleK
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleK")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleK")).Value = value;
                }
            }

            public double ItemAngleZeroOrig
            {
                get
                {
                    // AngleZeroOrigR0 is cut at index 13, giving AngleZeroOrig; the R of the
                    // suffix is the last R in the name.
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleZeroOrig")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleZeroOrig")).Value = value;
                }
            }

            public double ItemPendXZero
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendXZero")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendXZero")).Value = value;
                }
            }

            public double ItemPendK
            {
                get
                {
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendK")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendK")).Value = value;
                }
            }

            public double ItemPendZeroOrig
            {
                get
                {
                    // PendZeroOrigR0 gives PendZeroOrig in the same way; it is a different prefix
                    // from PendXZero, so each property finds one item.
                    return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendZeroOrig")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendZeroOrig")).Value = value;
                }
            }

            public ushort ItemYear
            {
                get
                {
                    // Year, Month and Day are separate ushort items, each looked up by its own
                    // name.
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year")).Value = value;
                }
            }

            public ushort ItemMonth
            {
                get
                {
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month")).Value = value;
                }
            }

            public ushort ItemDay
            {
                get
                {
                    return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day")).Value = value;
                }
            }

            public short ItemCalcOpt
            {
                get
                {
                    // Found by name although the item was added after the place blocks.
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CalcOpt")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CalcOpt")).Value = value;
                }
            }

            /// <summary>
            /// Exposes the value of the computed string item, whose getter builds it from
            /// HelperPlace.
            /// </summary>
            public string AdapterPlace
            {
                get
                {
                    // AdapterPlaceR0 is cut at index 12, giving AdapterPlace; the value read is
                    // whatever the adapter's Getter returns at that moment.
                    return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterPlace")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterPlace")).Value = value;
                }
            }
        }

        /// <summary>
        /// Place block holding a single CharPlace byte.
        /// </summary>
        public class CPlace : Block
        {
            /// <summary>
            /// Reads and writes the byte item of this place block.
            /// </summary>
            public byte ItemCharPlace
            {
                get
                {
                    // CharPlaceR7 is cut at its last R, giving CharPlace; each place block holds
                    // exactly one such item, so the search finds it no matter which suffix the
                    // place carries.
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharPlace")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharPlace")).Value = value;
                }
            }
        }

        #endregion Blocks
    }
}
