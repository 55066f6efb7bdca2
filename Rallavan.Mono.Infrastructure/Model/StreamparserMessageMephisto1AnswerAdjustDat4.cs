/*
 * Defines message 13 as a single block tree that the constructor builds. The root block holds
 * typed items: a code, a version, two validity shorts, fourteen doubles, a year/month/day triple
 * and a calc option. It also holds twenty one-byte place blocks, a count item that decides how
 * many places are active, and a string adapter over the place bytes. Each place's multiplicity
 * condition compares its index with the count, and a handler on each place byte raises the count
 * when that byte changes. The nested CAdjustDat and CPlace classes give typed access by matching
 * unique names, and HelperPlace gathers the active place bytes that the adapter turns into a
 * string.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
namespace Rallavan.Mono.Infrastructure.Model
{
    //<Model>

    /// <summary>
    /// Antwort auf AdjustDat4.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerAdjustDat4 : StreamparserMessage
    {
        /// <summary>
        /// Builds the tree once per instance and stores its root in RootBlock[0], where Data reads
        /// it. Every condition and handler created here closes over these local blocks and items.
        /// They therefore keep acting on this instance's tree after the constructor returns.
        /// </summary>
        public StreamparserMessageMephisto1AnswerAdjustDat4()
        {
            this.Id = 13;
            this.Name = "AnswerAdjustDat4";
            this.UniqueName = "AnswerAdjustDat4";
            //<Code>
            var BAdjustDatR0 = new CAdjustDat() { Name = "AdjustDatR0", UniqueName = "AdjustDatR0" };
            // The count item is created before the children that use it, because the place blocks'
            // multiplicity conditions and CharPlace handlers below read and write it. Its start
            // value of 20 equals the number of place blocks built below, so every place starts
            // inside the active range. It is the only item here marked not serializable, and it
            // joins the root only after the date fields.
            Item<int> BPlaceMultiplicity = new Item<int>(BAdjustDatR0) { UniqueName = "PlaceMultiplicity", Name = "PlaceMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value =  20, IsSerializable=false };

            // Children are added in a fixed order: Code, Version, the validity shorts, the
            // doubles, the date, the count, the twenty places, CalcOpt and the adapter. The typed
            // accessors in CAdjustDat find items by unique name, not by position. Each unique name
            // ends in "R0" while Name is the bare field name, and an accessor cuts at the last
            // 'R', so "CodeR0" is found as "Code".
            BAdjustDatR0.Children.Add(new Item<ushort>(BAdjustDatR0) { UniqueName = "CodeR0", Name = "Code", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<short>(BAdjustDatR0) { UniqueName = "VersionR0", Name = "Version", ValueIsWritable = true, IsSerializable=true });
            // AngleValid and PendValid are plain short items; nothing in this class ties them to
            // the angle or pendulum doubles below or checks their values.
            BAdjustDatR0.Children.Add(new Item<short>(BAdjustDatR0) { UniqueName = "AngleValidR0", Name = "AngleValid", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<short>(BAdjustDatR0) { UniqueName = "PendValidR0", Name = "PendValid", ValueIsWritable = true, IsSerializable=true });
            // Fourteen double items follow, from DisoK through PendZeroOrig, all writable and
            // serializable like the integer fields above.
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoKR0", Name = "DisoK", ValueIsWritable = true, IsSerializable=true });
            // "DisoRR0" ends in two upper-case R's; the accessor cuts at the last one and so
            // resolves it to "DisoR", not "Diso".
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoRR0", Name = "DisoR", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoDxR0", Name = "DisoDx", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoDyR0", Name = "DisoDy", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoDlR0", Name = "DisoDl", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoDaR0", Name = "DisoDa", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "DisoDbR0", Name = "DisoDb", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "AngleAZeroR0", Name = "AngleAZero", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "AngleKR0", Name = "AngleK", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "AngleZeroOrigR0", Name = "AngleZeroOrig", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "PendXZeroR0", Name = "PendXZero", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "PendKR0", Name = "PendK", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "PendKnR0", Name = "PendKn", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<double>(BAdjustDatR0) { UniqueName = "PendZeroOrigR0", Name = "PendZeroOrig", ValueIsWritable = true, IsSerializable=true });
            // Year, Month and Day are three separate ushort items rather than one date value; no
            // range is enforced here, so any value from 0 to 65535 is stored as given.
            BAdjustDatR0.Children.Add(new Item<ushort>(BAdjustDatR0) { UniqueName = "YearR0", Name = "Year", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<ushort>(BAdjustDatR0) { UniqueName = "MonthR0", Name = "Month", ValueIsWritable = true, IsSerializable=true });
            BAdjustDatR0.Children.Add(new Item<ushort>(BAdjustDatR0) { UniqueName = "DayR0", Name = "Day", ValueIsWritable = true, IsSerializable=true });
            // The count goes in after the date fields and before the place blocks whose conditions
            // read it.
            BAdjustDatR0.Children.Add(BPlaceMultiplicity);

            // Place block 0, a CPlace with a single byte item. The same five steps repeat for
            // places 1 to 19, changing only the index in the names, the condition's threshold and
            // the handler's minimum.
            var BPlaceR0 = new CPlace() { Name = "PlaceR0", UniqueName = "PlaceR0" };
            // The byte item gets BPlaceR0 as its parent here but joins that block's Children only
            // after its handler is wired.
            Item<byte> IPlaceR0CharPlace = new Item<byte>(BPlaceR0) { UniqueName = "CharPlaceR0", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR0);
            // The place depends on the root block being valid. The condition is a lambda, so
            // IsValid is read each time the condition is evaluated, not once here.
            BPlaceR0.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            // The condition holds only while the count exceeds this place's index 0, that is,
            // while the count is at least 1. With a count of 0, no place passes its condition.
            BPlaceR0.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 0 < (int)BPlaceMultiplicity.Value };
            // Writing the first place byte raises the count to at least 1, so a place that
            // receives data is never left outside the active range. For example, with a count of 0
            // it becomes Math.Max(1, 0) = 1, and with a count of 5 it stays 5. The handlers only
            // ever raise the count.
            IPlaceR0CharPlace.PropertyChanged += (s, e) =>
            {
                // Other property notifications from the item are ignored; only "Value" moves the
                // count.
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(1, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR0.Children.Add(IPlaceR0CharPlace);

            // Place 1 follows the same pattern with threshold 1 and minimum 2.
            var BPlaceR1 = new CPlace() { Name = "PlaceR1", UniqueName = "PlaceR1" };
            Item<byte> IPlaceR1CharPlace = new Item<byte>(BPlaceR1) { UniqueName = "CharPlaceR1", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR1);
            BPlaceR1.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            // The condition needs a count of at least 2. With a count of exactly 2, places 0 and 1
            // pass and place 2 does not.
            BPlaceR1.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 1 < (int)BPlaceMultiplicity.Value };
            // With a count of 1, a write here makes the count 2. With a count of 0 it jumps
            // straight to 2, which also brings place 0 into range with whatever byte it already
            // holds.
            IPlaceR1CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(2, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR1.Children.Add(IPlaceR1CharPlace);

            // Place 2 becomes active once the count reaches 3, and writing its byte lifts the
            // count to at least 3.
            var BPlaceR2 = new CPlace() { Name = "PlaceR2", UniqueName = "PlaceR2" };
            Item<byte> IPlaceR2CharPlace = new Item<byte>(BPlaceR2) { UniqueName = "CharPlaceR2", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR2);
            BPlaceR2.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR2.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 2 < (int)BPlaceMultiplicity.Value };
            IPlaceR2CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(3, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR2.Children.Add(IPlaceR2CharPlace);

            // Place 3 needs a count of 4. With a count of 2, a write here gives Math.Max(4, 2) =
            // 4, which also activates place 2 with its existing byte.
            var BPlaceR3 = new CPlace() { Name = "PlaceR3", UniqueName = "PlaceR3" };
            Item<byte> IPlaceR3CharPlace = new Item<byte>(BPlaceR3) { UniqueName = "CharPlaceR3", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR3);
            BPlaceR3.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR3.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 3 < (int)BPlaceMultiplicity.Value };
            IPlaceR3CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(4, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR3.Children.Add(IPlaceR3CharPlace);

            // Place 4 passes once the count is 5 or more, and its handler sets at least 5.
            var BPlaceR4 = new CPlace() { Name = "PlaceR4", UniqueName = "PlaceR4" };
            Item<byte> IPlaceR4CharPlace = new Item<byte>(BPlaceR4) { UniqueName = "CharPlaceR4", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR4);
            BPlaceR4.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR4.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 4 < (int)BPlaceMultiplicity.Value };
            IPlaceR4CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(5, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR4.Children.Add(IPlaceR4CharPlace);

            // Place 5 uses threshold 5 and minimum 6. A count of 6 makes places 0 to 5 active, six
            // bytes in all for HelperPlace.
            var BPlaceR5 = new CPlace() { Name = "PlaceR5", UniqueName = "PlaceR5" };
            Item<byte> IPlaceR5CharPlace = new Item<byte>(BPlaceR5) { UniqueName = "CharPlaceR5", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR5);
            BPlaceR5.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR5.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 5 < (int)BPlaceMultiplicity.Value };
            IPlaceR5CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(6, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR5.Children.Add(IPlaceR5CharPlace);

            // Place 6 needs a count of 7, and writing its byte lifts the count to at least 7.
            var BPlaceR6 = new CPlace() { Name = "PlaceR6", UniqueName = "PlaceR6" };
            Item<byte> IPlaceR6CharPlace = new Item<byte>(BPlaceR6) { UniqueName = "CharPlaceR6", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR6);
            BPlaceR6.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR6.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 6 < (int)BPlaceMultiplicity.Value };
            IPlaceR6CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(7, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR6.Children.Add(IPlaceR6CharPlace);

            // Place 7 uses threshold 7 and minimum 8. With a count of 3, a write here gives 8, and
            // places 3 to 6 come into range too.
            var BPlaceR7 = new CPlace() { Name = "PlaceR7", UniqueName = "PlaceR7" };
            Item<byte> IPlaceR7CharPlace = new Item<byte>(BPlaceR7) { UniqueName = "CharPlaceR7", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR7);
            BPlaceR7.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR7.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 7 < (int)BPlaceMultiplicity.Value };
            IPlaceR7CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(8, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR7.Children.Add(IPlaceR7CharPlace);

            // Place 8 needs a count of 9, and its handler sets at least 9.
            var BPlaceR8 = new CPlace() { Name = "PlaceR8", UniqueName = "PlaceR8" };
            Item<byte> IPlaceR8CharPlace = new Item<byte>(BPlaceR8) { UniqueName = "CharPlaceR8", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR8);
            BPlaceR8.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR8.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 8 < (int)BPlaceMultiplicity.Value };
            IPlaceR8CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(9, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR8.Children.Add(IPlaceR8CharPlace);

            // Place 9 uses threshold 9 and minimum 10, so it is the tenth active place.
            var BPlaceR9 = new CPlace() { Name = "PlaceR9", UniqueName = "PlaceR9" };
            Item<byte> IPlaceR9CharPlace = new Item<byte>(BPlaceR9) { UniqueName = "CharPlaceR9", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR9);
            BPlaceR9.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR9.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 9 < (int)BPlaceMultiplicity.Value };
            IPlaceR9CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(10, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR9.Children.Add(IPlaceR9CharPlace);

            // Place 10 needs a count of 11. With a count already at 15, its handler leaves 15
            // unchanged.
            var BPlaceR10 = new CPlace() { Name = "PlaceR10", UniqueName = "PlaceR10" };
            Item<byte> IPlaceR10CharPlace = new Item<byte>(BPlaceR10) { UniqueName = "CharPlaceR10", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR10);
            BPlaceR10.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR10.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 10 < (int)BPlaceMultiplicity.Value };
            IPlaceR10CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(11, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR10.Children.Add(IPlaceR10CharPlace);

            // Place 11 uses threshold 11 and minimum 12.
            var BPlaceR11 = new CPlace() { Name = "PlaceR11", UniqueName = "PlaceR11" };
            Item<byte> IPlaceR11CharPlace = new Item<byte>(BPlaceR11) { UniqueName = "CharPlaceR11", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR11);
            BPlaceR11.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR11.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 11 < (int)BPlaceMultiplicity.Value };
            IPlaceR11CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(12, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR11.Children.Add(IPlaceR11CharPlace);

            // Place 12 needs a count of 13, and writing its byte lifts the count to at least 13.
            var BPlaceR12 = new CPlace() { Name = "PlaceR12", UniqueName = "PlaceR12" };
            Item<byte> IPlaceR12CharPlace = new Item<byte>(BPlaceR12) { UniqueName = "CharPlaceR12", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR12);
            BPlaceR12.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR12.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 12 < (int)BPlaceMultiplicity.Value };
            IPlaceR12CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(13, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR12.Children.Add(IPlaceR12CharPlace);

            // Place 13 uses threshold 13 and minimum 14.
            var BPlaceR13 = new CPlace() { Name = "PlaceR13", UniqueName = "PlaceR13" };
            Item<byte> IPlaceR13CharPlace = new Item<byte>(BPlaceR13) { UniqueName = "CharPlaceR13", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR13);
            BPlaceR13.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR13.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 13 < (int)BPlaceMultiplicity.Value };
            IPlaceR13CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(14, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR13.Children.Add(IPlaceR13CharPlace);

            // Place 14 needs a count of 15, and its handler sets at least 15.
            var BPlaceR14 = new CPlace() { Name = "PlaceR14", UniqueName = "PlaceR14" };
            Item<byte> IPlaceR14CharPlace = new Item<byte>(BPlaceR14) { UniqueName = "CharPlaceR14", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR14);
            BPlaceR14.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR14.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 14 < (int)BPlaceMultiplicity.Value };
            IPlaceR14CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(15, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR14.Children.Add(IPlaceR14CharPlace);

            // Place 15 uses threshold 15 and minimum 16.
            var BPlaceR15 = new CPlace() { Name = "PlaceR15", UniqueName = "PlaceR15" };
            Item<byte> IPlaceR15CharPlace = new Item<byte>(BPlaceR15) { UniqueName = "CharPlaceR15", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR15);
            BPlaceR15.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR15.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 15 < (int)BPlaceMultiplicity.Value };
            IPlaceR15CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(16, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR15.Children.Add(IPlaceR15CharPlace);

            // Place 16 needs a count of 17, and writing its byte lifts the count to at least 17.
            var BPlaceR16 = new CPlace() { Name = "PlaceR16", UniqueName = "PlaceR16" };
            Item<byte> IPlaceR16CharPlace = new Item<byte>(BPlaceR16) { UniqueName = "CharPlaceR16", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR16);
            BPlaceR16.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR16.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 16 < (int)BPlaceMultiplicity.Value };
            IPlaceR16CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(17, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR16.Children.Add(IPlaceR16CharPlace);

            // Place 17 uses threshold 17 and minimum 18.
            var BPlaceR17 = new CPlace() { Name = "PlaceR17", UniqueName = "PlaceR17" };
            Item<byte> IPlaceR17CharPlace = new Item<byte>(BPlaceR17) { UniqueName = "CharPlaceR17", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR17);
            BPlaceR17.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR17.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 17 < (int)BPlaceMultiplicity.Value };
            IPlaceR17CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(18, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR17.Children.Add(IPlaceR17CharPlace);

            // Place 18 needs a count of 19, and its handler sets at least 19.
            var BPlaceR18 = new CPlace() { Name = "PlaceR18", UniqueName = "PlaceR18" };
            Item<byte> IPlaceR18CharPlace = new Item<byte>(BPlaceR18) { UniqueName = "CharPlaceR18", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR18);
            BPlaceR18.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            BPlaceR18.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 18 < (int)BPlaceMultiplicity.Value };
            IPlaceR18CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(19, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR18.Children.Add(IPlaceR18CharPlace);

            // Place 19 is the last, at index 19.
            var BPlaceR19 = new CPlace() { Name = "PlaceR19", UniqueName = "PlaceR19" };
            Item<byte> IPlaceR19CharPlace = new Item<byte>(BPlaceR19) { UniqueName = "CharPlaceR19", Name = "CharPlace", ValueIsWritable = true, IsSerializable=true };
            BAdjustDatR0.Children.Add(BPlaceR19);
            BPlaceR19.Dependencies.Add(new Dependency() { Item = BAdjustDatR0, Condition = () => BAdjustDatR0.IsValid });
            // This condition needs a count of 20, the start value, so with the default all twenty
            // places pass 0 < 20 through 19 < 20.
            BPlaceR19.DependencyMultiplicity = new Dependency() { Item = BPlaceMultiplicity, Condition = () => 19 < (int)BPlaceMultiplicity.Value };
            // The handler's minimum of 20 is the largest any handler here writes. The count item
            // itself is writable, though, and BlockPlaceMultiplicity can store any int.
            IPlaceR19CharPlace.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Value")
                    BPlaceMultiplicity.Value = Math.Max(20, (int)BPlaceMultiplicity.Value);
            };
            BPlaceR19.Children.Add(IPlaceR19CharPlace);

            // CalcOpt is the last data item, added after all twenty place blocks; its accessor
            // resolves "CalcOptR0" to "CalcOpt".
            BAdjustDatR0.Children.Add(new Item<short>(BAdjustDatR0) { UniqueName = "CalcOptR0", Name = "CalcOpt", ValueIsWritable = true, IsSerializable=true });

            // A computed string view of the place bytes. Its unique name "AdapterPlaceR0" is what
            // CAdjustDat.AdapterPlace resolves to "AdapterPlace".
            var AdapterPlaceR0 = new ItemAdapter<string>() { UniqueName = "AdapterPlaceR0", Name = "AdapterPlaceR0" };
            // Only CharPlaceR0 is listed as the adapter's dependency, while the getter reads every
            // active place through HelperPlace.
            AdapterPlaceR0.Dependencies.Add(IPlaceR0CharPlace);
            // The getter runs on demand. It takes HelperPlace, which holds as many bytes as the
            // current count (20 by default, none when the count is 0), and passes that array to
            // StringFromByteArray.
            AdapterPlaceR0.Getter = () => BitConverterExtensions.StringFromByteArray(BAdjustDatR0.HelperPlace);
            // The adapter is added to the root last, after every item and place block it reads.
            BAdjustDatR0.Children.Add(AdapterPlaceR0);
            //<Code>
            RootBlock[0] = BAdjustDatR0;
        }
        /// <summary>
        /// The root block type. It adds typed accessors over its own items and place blocks. None
        /// of them caches, so every get or set searches again and always sees the current items.
        /// </summary>
        public class CAdjustDat : Block
        {
            /// <summary>
            /// Rebuilt on every call by filtering Blocks to CPlace entries in their existing order
            /// and copying them into a new array. Indexing it inside a loop repeats that work on
            /// each pass.
            /// </summary>
            public Model.StreamparserMessageMephisto1AnswerAdjustDat4.CPlace[] BlockPlace { get { return Blocks.Where(b => b is Model.StreamparserMessageMephisto1AnswerAdjustDat4.CPlace).Select(o => (Model.StreamparserMessageMephisto1AnswerAdjustDat4.CPlace)o).ToArray(); } }
            /// <summary>
            /// Reads and writes the item whose unique name is exactly "PlaceMultiplicity".
            /// SingleOrDefault throws if two items share that name, and a missing item gives null,
            /// so .Value then throws. This setter is the only code in this class that can lower the
            /// count; the place handlers only raise it.
            /// </summary>
            public int BlockPlaceMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "PlaceMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "PlaceMultiplicity").Value = value; } }
            //<HelperCode>

            public byte[] HelperPlace
            {
                // Returns the first count bytes of the place blocks, in order. For example, a
                // count of 3 with places holding 7, 8 and 9 gives {7, 8, 9}, and a count of 0
                // gives an empty array. The count must not exceed the number of place blocks (20
                // here), or BlockPlace[i] throws IndexOutOfRangeException.
                get
                {
                    // The array size comes from the current count; a negative count makes the
                    // allocation throw OverflowException.
                    var result = new byte[BlockPlaceMultiplicity];
                    // Both the loop bound and BlockPlace are evaluated again on each pass, each
                    // one a fresh search over the block's items and blocks.
                    for (int i = 0; i < BlockPlaceMultiplicity; i++)
                        result[i] = BlockPlace[i].ItemCharPlace;
                    // Each call returns a new array, so changing its bytes does not change the
                    // place items; write them back through the setter.
                    return result;
                }
                // Copies bytes into the places from index 0 and stops at the shorter of the array
                // and the place list; the count is not set here. For example, 5 bytes into 20
                // places fill places 0 to 4 and leave 5 to 19 unchanged, and 25 bytes fill all 20
                // and drop the last 5. A null array throws at value.Length.
                set
                {
                    // Each assignment goes through CPlace.ItemCharPlace to the CharPlace item's
                    // Value, the property the constructor's handlers watch. If the item reports
                    // that write as a "Value" change, writing 5 bytes lifts the count to at least
                    // 5.
                    for (int i = 0; i < value.Length && i < BlockPlace.Length; i++)
                        BlockPlace[i].ItemCharPlace = value[i];
                }
            }
            /// <summary>
            /// Every typed accessor below uses the same lookup. Among items whose unique name
            /// contains an upper-case 'R', it keeps the part before the last 'R' and compares it
            /// with the field name: "CodeR0" gives "Code", and "PlaceMultiplicity" has no
            /// upper-case 'R' and never matches. A missing item gives null, which throws on .Value,
            /// and two items with the same prefix make SingleOrDefault throw. Each get and each set
            /// scans again.
            /// </summary>
            public ushort ItemCode { get { return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value = value; } }
            /// <summary>
            /// The cast in each getter matches the type the constructor gave that item: short for
            /// Version, as for AngleValid and PendValid below.
            /// </summary>
            public short ItemVersion { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version").Value = value; } }
            public short ItemAngleValid { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleValid").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleValid").Value = value; } }
            public short ItemPendValid { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendValid").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendValid").Value = value; } }
            /// <summary>
            /// The double accessors from here through ItemPendZeroOrig match the Item&lt;double&gt;
            /// fields created in the constructor.
            /// </summary>
            public double ItemDisoK { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoK").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoK").Value = value; } }
            /// <summary>
            /// "DisoRR0" is cut at its final 'R', which gives "DisoR". Cutting at the first 'R'
            /// would give "Diso" and match nothing.
            /// </summary>
            public double ItemDisoR { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoR").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoR").Value = value; } }
            public double ItemDisoDx { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDx").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDx").Value = value; } }
            public double ItemDisoDy { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDy").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDy").Value = value; } }
            public double ItemDisoDl { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDl").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDl").Value = value; } }
            public double ItemDisoDa { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDa").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDa").Value = value; } }
            public double ItemDisoDb { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDb").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DisoDb").Value = value; } }
            public double ItemAngleAZero { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleAZero").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleAZero").Value = value; } }
            public double ItemAngleK { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleK").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleK").Value = value; } }
            public double ItemAngleZeroOrig { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleZeroOrig").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AngleZeroOrig").Value = value; } }
            public double ItemPendXZero { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendXZero").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendXZero").Value = value; } }
            public double ItemPendK { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendK").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendK").Value = value; } }
            public double ItemPendKn { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendKn").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendKn").Value = value; } }
            public double ItemPendZeroOrig { get { return (double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendZeroOrig").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendZeroOrig").Value = value; } }
            /// <summary>
            /// Year, Month and Day cast to ushort, matching the Item&lt;ushort&gt; fields in the
            /// constructor; no range check happens on get or set.
            /// </summary>
            public ushort ItemYear { get { return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Year").Value = value; } }
            public ushort ItemMonth { get { return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Month").Value = value; } }
            public ushort ItemDay { get { return (ushort)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Day").Value = value; } }
            /// <summary>
            /// CalcOpt casts to short, matching the Item&lt;short&gt; added after the place blocks.
            /// </summary>
            public short ItemCalcOpt { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CalcOpt").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CalcOpt").Value = value; } }
            /// <summary>
            /// The same prefix rule cuts "AdapterPlaceR0" at its final 'R' to give "AdapterPlace",
            /// and the getter casts to string, matching the ItemAdapter&lt;string&gt; built in the
            /// constructor.
            /// </summary>
            public string AdapterPlace { get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterPlace").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterPlace").Value = value; } }            //</HelperCode>
        }
        /// <summary>
        /// The place block type, with one accessor for its single byte item.
        /// </summary>
        public class CPlace : Block
        {
            /// <summary>
            /// The prefix rule lets one accessor serve all twenty places: "CharPlaceR12" cuts to
            /// "CharPlace". Each CPlace built in the constructor gets exactly one CharPlace child,
            /// so the match is unique per block.
            /// </summary>
            public byte ItemCharPlace { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharPlace").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharPlace").Value = value; } }
        }
        /// <summary>
        /// Typed view of the root that the constructor stores. The cast throws if RootBlock[0] is
        /// later replaced by a block of another type.
        /// </summary>
        public CAdjustDat Data { get { return (CAdjustDat)RootBlock[0]; } }
        //</Model>
    }
}
