/*
 * Defines the command message with Id 22. It has one root block holding a single writable,
 * serializable KeyId item, which Data and ItemKey expose.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandRemoteClickButton : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandRemoteClickButton()
        {
            Id = 22;
            Name = "CommandRemoteClickButton";
            UniqueName = "CommandRemoteClickButton";

				// Names end in R0 because ItemKey matches on the text before the last 'R'.
				// Dropping the suffix would break that lookup.
				var portR0 = new CRemoteClickButton{Name="RemoteClickButtonR0",UniqueName="RemoteClickButtonR0"};
                var item_KeyR0 = new Item<KeyId> (portR0){ UniqueName="KeyR0", Name = "Key", ValueIsWritable = true, IsSerializable = true};
				portR0.Children.Add(item_KeyR0);
				RootBlock[0] = portR0;
        }

        public CRemoteClickButton Data
        {
            get
            {
                return (CRemoteClickButton)RootBlock[0];
            }
        }

        public class CRemoteClickButton : Block
        {
			public KeyId ItemKey
			{
				get
				{
					// Example: for "KeyR0", LastIndexOf('R') is 3, so Substring(0, 3) is "Key".
					// Using the last 'R' lets names that contain 'R' still match.
					return (KeyId)Items.SingleOrDefault( i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Key" ).Value;
				}
				set
				{
					// The setter uses the same lookup, so it writes to the same single item the
					// getter reads.
					Items.SingleOrDefault( i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Key" ).Value = value;
				}
			}
        }
    }    
}
