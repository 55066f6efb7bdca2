/*
 * Defines message 17, CommandSetCompany, whose constructor builds one block holding a writable,
 * serializable Int16 Company item and places it at RootBlock index 0. Data and ItemCompany then
 * read and write that value.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;
namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephisto1CommandSetCompany : StreamparserMessage
	{	
		public StreamparserMessageMephisto1CommandSetCompany ()
		{
			Id = 17;
			Name = "CommandSetCompany";
			UniqueName = "CommandSetCompany";
			var bCSetCompany = new CSetCompany { Name = "SetCompanyR0", UniqueName = "SetCompanyR0" };
			var iCompany = new Item<Int16>(bCSetCompany) {UniqueName = "CompanyR0", Name = "Company", ValueIsWritable = true, IsSerializable = true};
			bCSetCompany.Children.Add(iCompany);
			this.RootBlock[0] = bCSetCompany;
			}
		public new CSetCompany Data { get { return ((CSetCompany)(RootBlock[0])); } }
		public class CSetCompany : Block
		{
			/// <summary>
			/// Searches Items for the one whose UniqueName, cut before its last R, equals Company;
			/// CompanyR0 gives Company. SingleOrDefault throws if two items match.
			/// </summary>
			public Int16 ItemCompany { get { return (Int16)(Items.SingleOrDefault(i => i.UniqueName.Contains("R") && ((i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R"))) == "Company"))).Value; } set { (Items.SingleOrDefault(i => i.UniqueName.Contains("R") && ((i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R"))) == "Company"))).Value = value;} }
		}
	}

}
