/*
 * Builds a message that holds one writable, serializable 16-bit integer item named Final in a
 * single block at RootBlock[0]. Data returns that block, and CSetCode.ItemFinal finds the item by
 * the prefix of its UniqueName.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephistoSrvCommandSetCode : StreamparserMessage
	{
		public class CSetCode : Block
        {
            public Int16 ItemFinal
            {
                get { return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0,i.UniqueName.LastIndexOf('R')) == "Final").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Final").Value = value; }
            }
        }

		/// <summary>
		/// Relies on the constructor having put a CSetCode at RootBlock[0]. Any other Block there
		/// makes the cast throw.
		/// </summary>
		public CSetCode Data
        {
            get { return (CSetCode)RootBlock[0]; }
        }

        public StreamparserMessageMephistoSrvCommandSetCode()
        {            
            Name = "CommandSetCode";
            UniqueName = "CommandSetCode";
            
			CSetCode bCSetCode = new CSetCode{Name = "SetCodeR0", UniqueName = "SetCodeR0"};
			// "FinalR0" must keep "Final" before its last 'R', because ItemFinal finds the item
			// only by that prefix.
			var iFinal = new Item<Int16>(bCSetCode){UniqueName = "FinalR0", Name = "Final",ValueIsWritable = true, IsSerializable = true };
			bCSetCode.Children.Add(iFinal);
			RootBlock[0] = bCSetCode;
		}
	}
}
