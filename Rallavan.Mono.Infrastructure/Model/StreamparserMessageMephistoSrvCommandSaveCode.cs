/*
 * Builds a message that carries one writable, serializable String filename item inside a single
 * block stored at RootBlock[0]. The constructor creates that structure, and Data and
 * CSaveCode.ItemFilename read and write it.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephistoSrvCommandSaveCode : StreamparserMessage
	{
		public class CSaveCode : Block
        {
            public String ItemFilename
            {
                // Matches "FilenameR0" from the constructor by cutting at its last 'R'. Renaming
                // either side without the other makes the lookup return null, and Value then
                // throws.
                get { return (String)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Filename").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename").Value = value; }
            }
        }

		/// <summary>
		/// Casts RootBlock[0], which the constructor fills. Putting any other Block type in that
		/// slot makes this getter throw InvalidCastException.
		/// </summary>
		public CSaveCode Data
        {
            get { return (CSaveCode)RootBlock[0]; }
        }

        public StreamparserMessageMephistoSrvCommandSaveCode()
        {            
            Name = "CommandSaveCode";
            UniqueName = "CommandSaveCode";
            
			CSaveCode bCSaveCode = new CSaveCode{Name = "SaveCodeR0", UniqueName = "SaveCodeR0"};
			var iFilename = new Item<String>(bCSaveCode){UniqueName = "FilenameR0", Name = "Filename",ValueIsWritable = true, IsSerializable = true };
			bCSaveCode.Children.Add(iFilename);
			RootBlock[0] = bCSaveCode;
		}
	}
}
