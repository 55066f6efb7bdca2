/*
 * Defines message types for a stream parser, each fixing its Id, Name and UniqueName in its
 * constructor. The three command messages carry nothing else. Each answer message also builds a
 * Block of typed items and stores it in RootBlock[0]. For AnswerStatus, two serializable Int16
 * items, Final and Version, are the raw fields, and ItemAdapter objects compute derived values
 * from them through Getter lambdas, with Dependencies listing the items each lambda reads. The
 * nested Block subclasses expose typed properties that find an item in Items by the part of its
 * UniqueName before the last 'R'.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;



namespace Rallavan.Mono.Infrastructure.Model
{
// ############    CommandGetAdjust    ########################################
	
	public class StreamparserMessageMephisto1CommandGetAdjust : StreamparserMessage
	{
		/// <summary>
		/// Command messages build no block, so only these three identifiers tell them apart; the
		/// same holds for Ids 23 and 24 below.
		/// </summary>
		public StreamparserMessageMephisto1CommandGetAdjust() : base()
		{

			Id						= 22;
			Name					= "CommandGetAdjust";
			UniqueName				= "CommandGetAdjust";
			
		}
	}



// ############    CommandGetAdjustDet    ########################################
	
	public class StreamparserMessageMephisto1CommandGetAdjustDet : StreamparserMessage
	{
		public StreamparserMessageMephisto1CommandGetAdjustDet() : base()
		{

			Id						= 23;
			Name					= "CommandGetAdjustDet";
			UniqueName				= "CommandGetAdjustDet";
			
		}
	}



// ############    CommandMessDataGet    ########################################
	
	public class StreamparserMessageMephisto1CommandMessDataGet : StreamparserMessage
	{
		public StreamparserMessageMephisto1CommandMessDataGet() : base()
		{

			Id						= 24;
			Name					= "CommandMessDataGet";
			UniqueName				= "CommandMessDataGet";
			
		}
	}



// ############    AnswerStatus    ########################################
	
	public class StreamparserMessageMephisto1AnswerStatus : StreamparserMessage
	{
		public StreamparserMessageMephisto1AnswerStatus() : base()
		{

			Id						= 0;
			Name					= "AnswerStatus";
			UniqueName				= "AnswerStatus";
			
   			// Each Item gets the block as its constructor argument and is then added to Children.
   			// The UniqueName suffix "R0" is the part the CStatus accessors cut off when they look
   			// items up.
   			CStatus StatusR0 = new CStatus() { Name = "StatusR0", UniqueName = "StatusR0" };
            Item<Int16> FinalR0 = new Item<Int16>(StatusR0) { UniqueName = "FinalR0", Name = "Final", IsSerializable = true, ValueIsWritable = true, GuiLevel = Interfaces.GuiLevelEnum.Retailer };
            Item<Int16> VersionR0 = new Item<Int16>(StatusR0) { UniqueName = "VersionR0", Name = "Version", IsSerializable = true, ValueIsWritable = true, GuiLevel = Interfaces.GuiLevelEnum.Specialist };
            StatusR0.Children.Add(FinalR0);
            StatusR0.Children.Add(VersionR0);
            // Dependencies hold exactly the two items that the Getter below reads.
            ItemAdapter<Int32> AdapterProtocolVersionR0 = new ItemAdapter<Int32> { UniqueName = "AdapterProtocolVersionR0", Name = "AdapterProtocolVersionR0", GuiLevel = Interfaces.GuiLevelEnum.Customer};
            AdapterProtocolVersionR0.Dependencies.Add(FinalR0);
            AdapterProtocolVersionR0.Dependencies.Add(VersionR0);
            // A Final of 0 forces 0. Otherwise the top six bits of Version are used: Version
            // 0x0878 gives (0x0878 & 0xFC00) >> 10 = 2. The Int16 is sign-extended to int before
            // the mask, so a negative Version still yields 0..63.
            AdapterProtocolVersionR0.Getter = () => { return FinalR0.ValueTyped == 0 ?  0 : (VersionR0.ValueTyped & 0xFC00)>>10; };
            StatusR0.Children.Add(AdapterProtocolVersionR0);
            ItemAdapter<Int32> AdapterApplicationVersionR0 = new ItemAdapter<Int32> { UniqueName = "AdapterApplicationVersionR0", Name = "AdapterApplicationVersionR0", GuiLevel = Interfaces.GuiLevelEnum.Specialist};
            AdapterApplicationVersionR0.Dependencies.Add(VersionR0);
            // Keeps the low ten bits, 0..1023. For 0x0878 this is 0x078 = 120.
            AdapterApplicationVersionR0.Getter = () => { return VersionR0.ValueTyped & 0x03FF; };
            StatusR0.Children.Add(AdapterApplicationVersionR0);
            ItemAdapter<string> AdapterApplicationVersionGuiR0 = new ItemAdapter<string> {UniqueName = "AdapterApplicationVersionGuiR0", Name = "AdapterApplicationVersionGuiR0", GuiLevel = Interfaces.GuiLevelEnum.Customer}; 
            // This depends on the adapter above and not on Version directly, so the value is
            // computed from the adapter's result.
            AdapterApplicationVersionGuiR0.Dependencies.Add(AdapterApplicationVersionR0);
            // Divides by 100 and keeps two decimals, so 120 becomes "1.20". The decimal separator
            // follows the current culture.
            AdapterApplicationVersionGuiR0.Getter = () => { return string.Format("{0:0.00}", AdapterApplicationVersionR0.ValueTyped/100.0); };
            StatusR0.Children.Add(AdapterApplicationVersionGuiR0);
            // Data reads slot 0 back and casts it, so it needs this assignment to have stored a
            // CStatus.
            RootBlock[0] = StatusR0;
        }
        public CStatus Data
        {
            get { return (CStatus)RootBlock[0]; }
        }

	 public class CStatus : Block
        {
            
		 public Int16 ItemFinal
            {
                // The text before the last 'R' must equal the property's name: "FinalR0" gives
                // "Final". SingleOrDefault throws if two items match, and with no match it yields
                // null, so reading Value then fails.
                get { return (Int16) Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Final"))).Value; }
                set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Final"))).Value = value; }
            }
            public Int16 ItemVersion
            {
                get { return (Int16) Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version"))).Value; }
                set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version"))).Value = value; }
            }
            public Int32 AdapterProtocolVersion
            {
                get { return (Int32) Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterProtocolVersion"))).Value; }
                set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterProtocolVersion"))).Value = value; }
            }
            public Int32 AdapterApplicationVersion
            {
                get { return (Int32) Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterApplicationVersion"))).Value; }
                set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterApplicationVersion"))).Value = value; }
            }
            public string AdapterApplicationVersionGui
            {
                get { return (string)Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterApplicationVersionGui"))).Value; }
                set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterApplicationVersionGui"))).Value = value; }
            }

        }

		
	}


// ############    AnswerCode    ########################################
	
	public class StreamparserMessageMephisto1AnswerCode : StreamparserMessage
	{
		public StreamparserMessageMephisto1AnswerCode() : base()
		{

			Id						= 1;
			Name					= "AnswerCode";
			UniqueName				= "AnswerCode";
			
   			// AnswerCode has a single serializable Result item, built the same way as the status
   			// block.
   			CCode StatusR0 = new CCode() { Name = "CodeR0", UniqueName = "CodeR0" };
			Item<Int16> ResultR0 = new Item<Int16>(StatusR0) { UniqueName = "ResultR0", Name = "Result", IsSerializable = true, ValueIsWritable = true };
			StatusR0.Children.Add(ResultR0);
			RootBlock[0] = StatusR0;
		}
		public CCode Data
		{
			get { return (CCode)RootBlock[0]; }
		}

		public class CCode : Block
		{
			public Int16 ItemResult
			{
				// Same lookup rule as CStatus: "ResultR0" cut at its last 'R' gives "Result".
				get { return (Int16) Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Result"))).Value; }
				set { Items.SingleOrDefault(i => (i.UniqueName.Contains('R') && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Result"))).Value = value; }
			}

		}

		
	}



}
