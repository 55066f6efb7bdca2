/*
 * Gives typed access to a parsed directory-listing answer: Data casts the first root block to
 * CListDir, whose properties read and write named items or the child CFilename blocks. Most items
 * are found by the part of UniqueName before its last 'R', while FilenameMultiplicity needs an
 * exact name. HelperFilename moves filename bytes to and from the CFilename blocks.
 */
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
	public partial class StreamparserMessageMephisto2AnswerListDir : StreamparserMessage
	{
		public @CListDir Data
		{
			// Throws InvalidCastException when RootBlock[0] is not a CListDir.
			get{return (@CListDir)RootBlock[0];}
		}
		/// <summary><para>Returns the next directory entry.</para></summary>
		public class @CListDir : Block
		{
			public @CFilename[] BlockFilename
			{
				// Keeps the CFilename blocks in their order and builds a new array on every read.
				get{return Blocks.Where(b=>b is @CFilename).Select(o=>(@CFilename)o).ToArray();}
			}
			public int BlockFilenameMultiplicity
			{
				// SingleOrDefault throws InvalidOperationException if two items share this name.
				get{return (int)Items.SingleOrDefault(i=>i.UniqueName=="FilenameMultiplicity").Value;}
				set{Items.SingleOrDefault(i=>i.UniqueName=="FilenameMultiplicity").Value=value;}
			}
			public byte[] HelperFilename
			{
				// The length comes from BlockFilenameMultiplicity, not the block count, so a
				// multiplicity of 3 with 2 blocks throws IndexOutOfRangeException at index 2.
				get{byte[] returnData = new byte[BlockFilenameMultiplicity]; for(int i = 0; i < BlockFilenameMultiplicity; i++){returnData[i] = BlockFilename[i].@ItemFilenameChar;} return returnData;}
				// Writes only the first min(value.Length, block count) bytes and leaves
				// BlockFilenameMultiplicity unchanged.
				set{for(int i = 0; i < value.Length && i < BlockFilename.Length; i++){BlockFilename[i].@ItemFilenameChar=value[i];}}
			}
			public @FileEOF @ItemEOF
			{
				// For "EOFR2", the text before the last 'R' is "EOF", so it matches; a plain "EOF"
				// has no 'R' and does not match.
				get{return (@FileEOF)Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EOF").Value;}
				set{Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EOF").Value=value;}
			}
			public ushort @ItemNrOfIndexes
			{
				get{return (ushort)Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NrOfIndexes").Value;}
				set{Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NrOfIndexes").Value=value;}
			}
			public string @Filename
			{
				get{return (string)Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename").Value;}
				set{Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename").Value=value;}
			}
		}
		/// <summary><para>Reads 8 bits as one character of the filename</para></summary>
		public class @CFilename : Block
		{
			public byte @ItemFilenameChar
			{
				get{return (byte)Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FilenameChar").Value;}
				set{Items.SingleOrDefault(i=>i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FilenameChar").Value=value;}
			}
		}
	}
}
