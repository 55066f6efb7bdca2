/*
 * Adds nine nested Block types to the partial StreamparserMessageMephisto2AnswerGetVersions
 * message, one per module serial or version field, each with a single byte property. Every
 * property looks its item up by name among the block's Items on each get and set instead of
 * caching it, so it works on whichever Item objects the block holds at that moment. The lookup
 * keeps an item only if its UniqueName contains 'R' and the text before the last 'R' equals a
 * fixed base name. The items must therefore be created with UniqueNames of that form, such as the
 * base name followed by R0.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
	public partial class StreamparserMessageMephisto2AnswerGetVersions : StreamparserMessage
	{
		public class CWifiSerial : Block
        {
            public byte ItemWifiSerialItem
            {
                // For UniqueName "WifiSerialItemR0" the last 'R' is at index 14, so
                // Substring(0,14) gives "WifiSerialItem" and the item matches.
                // "WifiSerialItemR0R1" would yield "WifiSerialItemR0" and would not match.
                // SingleOrDefault throws if two items match, such as R0 and R1 copies, and returns
                // null if none does; reading Value then throws a NullReferenceException.
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "WifiSerialItem").Value; }
                // The setter uses the same lookup, so it fails the same way on zero or several
                // matches, and it never adds a missing item.
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WifiSerialItem").Value = value; }
            }
        }
        public class CWifiVersion : Block
        {
            public byte ItemWifiVersionItem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "WifiVersionItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "WifiVersionItem").Value = value; }
            }
        }
		public class CBtSerial : Block
        {
            public byte ItemBtSerialItem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "BtSerialItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BtSerialItem").Value = value; }
            }
        }
        public class CBtVersion : Block
        {
            public byte ItemBtVersionItem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "BtVersionItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BtVersionItem").Value = value; }
            }
        }
		/// <summary>
		/// "BatterySerialItem" contains only a lowercase r, so the 'R' the lookup cuts at can only
		/// come from the suffix.
		/// </summary>
		public class CBatterySerial : Block
        {
            public byte ItemBatterySerialItem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "BatterySerialItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "BatterySerialItem").Value = value; }
            }
        }
		public class CFunkSerial : Block
        {
            /// <summary>
            /// The base name here is "FunkSerialitem" with a lowercase i. String == compares
            /// ordinally and case-sensitively, so the item's UniqueName must use exactly that
            /// spelling.
            /// </summary>
            public byte ItemFunkSerialitem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "FunkSerialitem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkSerialitem").Value = value; }
            }
        }
        public class CFunkVersion : Block
        {
            /// <summary>
            /// Unlike the other blocks, this lookup's base name is "FunkVersion" without an Item
            /// suffix, so an item named "FunkVersionItemR0" would not match.
            /// </summary>
            public byte ItemFunkVersion
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "FunkVersion").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FunkVersion").Value = value; }
            }
        }
		public class CGpsSerial : Block
        {
            public byte ItemGpsSerialItem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "GpsSerialItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsSerialItem").Value = value; }
            }
        }
		public class CGpsVersion : Block
        {
            public byte ItemGpsVersionItem
            {
                get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "GpsVersionItem").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "GpsVersionItem").Value = value; }
            }
        }
	}
}
