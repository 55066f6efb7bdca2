/*
 * Defines the command message with Id 23. Its constructor builds a single root block with one
 * writable, serializable CantNullBalanceActionId item, and Data and ItemAction read and write that
 * item.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandCantNullBalance : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandCantNullBalance()
        {
            Id = 23;
            Name = "CommandCantNullBalance";
            UniqueName = "CommandCantNullBalance";

				// The R0 suffix on block and item names is needed: ItemAction finds its item by
				// cutting the name at its last 'R'.
				var portR0 = new CCantNullBalance{Name="CantNullBalanceR0",UniqueName="CantNullBalanceR0"};
                var item_ActionR0 = new Item<CantNullBalanceActionId> (portR0){ UniqueName="ActionR0", Name = "Action", ValueIsWritable = true, IsSerializable = true};
				portR0.Children.Add(item_ActionR0);
				RootBlock[0] = portR0;
        }

        public CCantNullBalance Data
        {
            get
            {
                return (CCantNullBalance)RootBlock[0];
            }
        }

        public class CCantNullBalance : Block
        {
			public CantNullBalanceActionId ItemAction
			{
				get
				{
					// Example: for "ActionR0", LastIndexOf('R') is 6 and Substring(0, 6) is
					// "Action". SingleOrDefault throws if two items match.
					return (CantNullBalanceActionId)Items.SingleOrDefault( i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Action" ).Value;
				}
				set
				{
					Items.SingleOrDefault( i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Action" ).Value = value;
				}
			}
        }
    }    
}
