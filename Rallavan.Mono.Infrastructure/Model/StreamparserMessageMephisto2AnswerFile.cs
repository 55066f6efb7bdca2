/*
 * Wraps a parsed Mephisto V2 "file segment" answer as typed accessors over the generic block and
 * item tree of StreamparserMessage. The file block is taken as the first child of RootBlock, and
 * its data sub-blocks, their count, an end-of-file item and a checksum item are found by matching
 * item names. HelperData joins the count and the sub-blocks into one byte array and writes a byte
 * array back one sub-block at a time.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Koordinatorische Klasse um eine Antwortmeldung "Dateisegment" des Mephisto V2 zu halten
    /// </summary>
    public partial class StreamparserMessageMephisto2AnswerFile : StreamparserMessage
    {
        /// <summary>
        /// Liefert die Daten des Dateisegments
        /// </summary>
        public CFile Data
        {
            // The cast expects the first child of RootBlock to be a CFile; any other block type
            // throws InvalidCastException.
            get { return (StreamparserMessageMephisto2AnswerFile.CFile)RootBlock[0]; }
        }


        /// <summary>
        /// Prozessblock für die Daten des Dateisegments
        /// </summary>
        public class CFile : Block
        {
            /// <summary>
            /// Liefert die Datenblöcke der Liste
            /// </summary>
            public CData[] BlockData
            {
                // Keeps only the CData children, in their stored order, and builds a new array on
                // every read, so code that indexes BlockData inside a loop rebuilds it on each
                // pass.
                get { return Blocks.Where(b => b is StreamparserMessageMephisto2AnswerFile.CData).Select(o =>  (StreamparserMessageMephisto2AnswerFile.CData)o ).ToArray(); }
            }

            /// <summary>
            /// Wert der Anzahl an Listendaten
            /// </summary>
            public int BlockDataMultiplicity
            {
                get
                {
                    // SingleOrDefault throws if two items share this name, and a missing item
                    // yields null, so reading Value then throws.
                    return (int)Items
                      .SingleOrDefault(i => i.UniqueName == "DataMultiplicity").Value;
                }
                set
                {
                    Items
                      .SingleOrDefault(i => i.UniqueName == "DataMultiplicity").Value = value;
                }
            }

            /// <summary>
            /// Wert der Daten als Array.
            /// </summary>
            public Byte[] HelperData
            {
                get
                {
                    // The length comes from the count item, not from the number of CData blocks,
                    // so the count must not exceed BlockData.Length or indexing throws.
                    Byte[] b = new Byte[BlockDataMultiplicity];

                    for (int i = 0; i < BlockDataMultiplicity; i++)
                    {
                        b[i] = BlockData[i].ItemDataByte;
                    }
                    return b;
                }
                set
                {
                    // Copies min(value.Length, BlockData.Length) bytes, so five bytes into three
                    // blocks set three and drop the rest. The count item is left unchanged.
                    for (int i = 0; i < value.Length && i < BlockData.Length; i++ )
                    {
                        BlockData[i].ItemDataByte = value[i];
                    }
                }
            }


            /// <summary>
            /// Wert des Dateiende-Items
            /// </summary>
            public FileEOF ItemEOF
            {
                get
                {
                    // Names are cut at their last 'R', so "EOFR1" matches "EOF". Names without an
                    // 'R' are skipped first, so Substring never receives -1.
                    return (FileEOF)Items
                      .SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EOF")).Value;
                }
                set
                {
                    Items
                      .SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EOF")).Value = value;
                }
            }

            /// <summary>
            /// Wert der DateiChecksumme
            /// </summary>
            public UInt16 ItemCRC
            {
                get
                {
                    // Because the cut is at the last 'R', "CRCR0" becomes "CRC" and matches, even
                    // though the name contains an earlier 'R'.
                    return (UInt16)Items
                      .SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CRC")).Value;
                }
                set
                {
                    Items
                      .SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CRC")).Value = value;
                }
            }
        }


        /// <summary>
        /// Data-Sammlungseinheit
        /// </summary>
        public class CData : Block
        {
            /// <summary>
            /// Liefert den Wert des Datenbytes (der Teil des Namens ab dem letzten 'R' wird nicht berücksichtigt)
            /// </summary>
            public Byte ItemDataByte
            {
                get
                {
                    // Each CData block must hold exactly one item whose name before its last 'R'
                    // is "DataByte", such as "DataByteR7".
                    return (Byte) Items
                    .SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R'))=="DataByte")).Value;
                }

                set
                {
                    Items
                    .SingleOrDefault(i => (i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DataByte")).Value = value;
                }
            }

        }

    }
}
