/*
 * Builds the version answer's block tree in one constructor. The fixed-size words are created as
 * locals first so the later text views can capture them. The byte groups come from
 * RepeatedBlock.Add, which returns each group's items. AddGui then hangs a string view on the
 * block for each word or group; each view depends on one source item and computes its text on
 * demand through a getter. The finished block becomes root slot 0.
 */
using System;
using Rallavan.Mono.Infrastructure.Extensions;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2AnswerGetVersions
    {
        /// <summary>
        /// Builds the version answer: the fixed version words first, then one fixed-length byte
        /// group per module whose counter starts at its full length (serial numbers 8 bytes, as in
        /// AnswerStatusDetail and AnswerGetSerialNrs; version texts 4 characters, as the DLS
        /// software versions there; the Colibri MAC 6 bytes), then the text views.
        /// </summary>
        public StreamparserMessageMephisto2AnswerGetVersions()
        {
            // Answers share the Id of their command: CommandGetVersions is 33.
            Id = 33;
            Name = "AnswerGetVersions";
            UniqueName = "AnswerGetVersions";

            // Every item, group and view below is a child of this one block.
            var BGetVersionsR0 = new CGetVersions { Name = "GetVersionsR0", UniqueName = "GetVersionsR0" };
            var BColibriImageVersionR0 = new Item<ushort>(BGetVersionsR0) { UniqueName = "ColibriImageVersionR0", Name = "ColibriImageVersion", ValueIsWritable = true, IsSerializable = true };
            var BColibriAppVersionR0 = new Item<ushort>(BGetVersionsR0) { UniqueName = "ColibriAppVersionR0", Name = "ColibriAppVersion", ValueIsWritable = true, IsSerializable = true };
            var BPicVersionR0 = new Item<ushort>(BGetVersionsR0) { UniqueName = "PicVersionR0", Name = "PicVersion", ValueIsWritable = true, IsSerializable = true };
            var BDlsGenerationR0 = new Item<byte>(BGetVersionsR0) { UniqueName = "DlsGenerationR0", Name = "DlsGeneration", ValueIsWritable = true, IsSerializable = true };
            var BColibriIdR0 = new Item<uint>(BGetVersionsR0) { UniqueName = "ColibriIdR0", Name = "ColibriId", ValueIsWritable = true, IsSerializable = true };
            var BFunkdisplayVersionR0 = new Item<ushort>(BGetVersionsR0) { UniqueName = "FunkdisplayVersionR0", Name = "FunkdisplayVersion", ValueIsWritable = true, IsSerializable = true };
            // Children are kept in call order, so moving these lines changes where each word sits
            // among the block's items.
            BGetVersionsR0.Children.Add(BColibriImageVersionR0);
            BGetVersionsR0.Children.Add(BColibriAppVersionR0);
            BGetVersionsR0.Children.Add(BPicVersionR0);
            BGetVersionsR0.Children.Add(BDlsGenerationR0);
            BGetVersionsR0.Children.Add(BColibriIdR0);
            BGetVersionsR0.Children.Add(BFunkdisplayVersionR0);

            // Passing a start equal to the count makes every block of the group count from the
            // outset, so all 8 bytes are present even if none was set. With start 0, as in the
            // file answers, setting byte 3 first would raise the counter to 4.
            var picSerial = RepeatedBlock.Add<CPicSerial, byte>(BGetVersionsR0, "PicSerial", "PicSerialItem", 8, 8);
            var dlsMeasure = RepeatedBlock.Add<CDlsSoftwareVersionMeasure, byte>(BGetVersionsR0, "DlsSoftwareVersionMeasure", "DlsSoftwareVersionMeasureChar", 4, 4);
            var dlsInterface = RepeatedBlock.Add<CDlsSoftwareVersionInterface, byte>(BGetVersionsR0, "DlsSoftwareVersionInterface", "DlsSoftwareVersionInterfaceChar", 4, 4);
            var dlsSerial = RepeatedBlock.Add<CDlsSerial, byte>(BGetVersionsR0, "DlsSerial", "DlsSerialItem", 8, 8);
            var mephistoNr = RepeatedBlock.Add<CMephistoNr, byte>(BGetVersionsR0, "MephistoNr", "MephistoNrItem", 8, 8);
            // Six bytes instead of eight; its view still goes through ToHex like the other serial
            // groups.
            var colibriMac = RepeatedBlock.Add<CColibriMac, byte>(BGetVersionsR0, "ColibriMac", "ColibriMacItem", 6, 6);
            var absEncSerial = RepeatedBlock.Add<CAbsEncSerial, byte>(BGetVersionsR0, "AbsEncSerial", "AbsEncSerialItem", 8, 8);
            var pendelSerial = RepeatedBlock.Add<CPendelSerial, byte>(BGetVersionsR0, "PendelSerial", "PendelSerialItem", 8, 8);
            var wifiSerial = RepeatedBlock.Add<CWifiSerial, byte>(BGetVersionsR0, "WifiSerial", "WifiSerialItem", 8, 8);
            var wifiVersion = RepeatedBlock.Add<CWifiVersion, byte>(BGetVersionsR0, "WifiVersion", "WifiVersionItem", 4, 4);
            var btSerial = RepeatedBlock.Add<CBtSerial, byte>(BGetVersionsR0, "BtSerial", "BtSerialItem", 8, 8);
            var btVersion = RepeatedBlock.Add<CBtVersion, byte>(BGetVersionsR0, "BtVersion", "BtVersionItem", 4, 4);
            var batterySerial = RepeatedBlock.Add<CBatterySerial, byte>(BGetVersionsR0, "BatterySerial", "BatterySerialItem", 8, 8);
            var funkSerial = RepeatedBlock.Add<CFunkSerial, byte>(BGetVersionsR0, "FunkSerial", "FunkSerialitem", 8, 8);
            var funkVersion = RepeatedBlock.Add<CFunkVersion, byte>(BGetVersionsR0, "FunkVersion", "FunkVersion", 4, 4);
            var gpsSerial = RepeatedBlock.Add<CGpsSerial, byte>(BGetVersionsR0, "GpsSerial", "GpsSerialItem", 8, 8);
            var gpsVersion = RepeatedBlock.Add<CGpsVersion, byte>(BGetVersionsR0, "GpsVersion", "GpsVersionItem", 4, 4);

            // Text views without bytes of their own: version words as BCD major.minor, serial and
            // address bytes as hex, character groups as text, as AnswerStatusDetail shows them.
            var d = BGetVersionsR0;
            // Each getter reads its source when the view is asked, so the text follows the item's
            // current value rather than a copy taken here.
            AddGui(d, "ColibriImageVersionGui", BColibriImageVersionR0, () => BColibriImageVersionR0.ValueTyped.Bcd2MajorMinor());
            AddGui(d, "ColibriAppVersionGui", BColibriAppVersionR0, () => BColibriAppVersionR0.ValueTyped.Bcd2MajorMinor());
            AddGui(d, "PicVersionGui", BPicVersionR0, () => BPicVersionR0.ValueTyped.Bcd2MajorMinor());
            AddGui(d, "FunkdisplayVersionGui", BFunkdisplayVersionR0, () => BFunkdisplayVersionR0.ValueTyped.Bcd2MajorMinor());
            // The single generation byte is wrapped in a one-element array so it gets the same
            // text conversion as the character groups.
            AddGui(d, "DlsGenerationGui", BDlsGenerationR0, () => new[] { BDlsGenerationR0.ValueTyped }.StringFromByteArray());
            // Group views depend on the group's first item only; the getter then reads the whole
            // group through the block's Helper property.
            AddGui(d, "PicSerialGui", picSerial[0], () => d.HelperPicSerial.ToHex());
            AddGui(d, "DlsSoftwareVersionMeasureGui", dlsMeasure[0], () => d.HelperDlsSoftwareVersionMeasure.StringFromByteArray());
            AddGui(d, "DlsSoftwareVersionInterfaceGui", dlsInterface[0], () => d.HelperDlsSoftwareVersionInterface.StringFromByteArray());
            AddGui(d, "DlsSerialGui", dlsSerial[0], () => d.HelperDlsSerial.ToHex());
            AddGui(d, "MephistoNrGui", mephistoNr[0], () => d.HelperMephistoNr.ToHex());
            AddGui(d, "ColibriMacGui", colibriMac[0], () => d.HelperColibriMac.ToHex());
            AddGui(d, "AbsEncSerialGui", absEncSerial[0], () => d.HelperAbsEncSerial.ToHex());
            AddGui(d, "PendelSerialGui", pendelSerial[0], () => d.HelperPendelSerial.ToHex());
            AddGui(d, "WifiSerialGui", wifiSerial[0], () => d.HelperWifiSerial.ToHex());
            // The Wifi, Bt, Funk and Gps version groups are shown in hex like the serials, while
            // the two DLS version groups are shown as text.
            AddGui(d, "WifiVersionGui", wifiVersion[0], () => d.HelperWifiVersion.ToHex());
            AddGui(d, "BtSerialGui", btSerial[0], () => d.HelperBtSerial.ToHex());
            AddGui(d, "BtVersionGui", btVersion[0], () => d.HelperBtVersion.ToHex());
            AddGui(d, "BatterySerialGui", batterySerial[0], () => d.HelperBatterySerial.ToHex());
            AddGui(d, "FunkSerialGui", funkSerial[0], () => d.HelperFunkSerial.ToHex());
            AddGui(d, "FunkVersionGui", funkVersion[0], () => d.HelperFunkVersion.ToHex());
            AddGui(d, "GpsSerialGui", gpsSerial[0], () => d.HelperGpsSerial.ToHex());
            AddGui(d, "GpsVersionGui", gpsVersion[0], () => d.HelperGpsVersion.ToHex());
            // Set last, once the block holds all its items and views.
            RootBlock[0] = BGetVersionsR0;
        }

        /// <summary>
        /// Views are appended after every byte group, so they follow all data items among the
        /// block's children.
        /// </summary>
        private static void AddGui(CGetVersions parent, string name, Interfaces.IItem source, Func<string> getter)
        {
            // Unlike the data items, a view's Name carries the R0 suffix as well as its
            // UniqueName.
            var gui = new ItemAdapter<string> { UniqueName = name + "R0", Name = name + "R0", Getter = getter };
            gui.Dependencies.Add(source);
            parent.Children.Add(gui);
        }
    }
}
