/*
 * Builds the field tree of the AnswerListDir message in its constructor. The tree has one CListDir
 * root holding a writable DirectoryId item, a non-serialized int counter named FilesMultiplicity,
 * and 128 CFiles groups, each wrapping one int FileId item. Every group k gets two rules: a
 * dependency on the root's IsValid, and a multiplicity condition that holds only while the counter
 * is greater than k. When a FileId item's Value changes, it lifts the counter to at least k + 1,
 * which satisfies the multiplicity condition of that group and of every lower-numbered one. The
 * wired root is stored in RootBlock[0] as the last step.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephistoSrvAnswerListDir: StreamparserMessage
    {
	/// <summary>
	/// Takes no arguments, and everything is built from literals. The work runs in three passes
	/// over the same locals. First every node is created with its Name and UniqueName. Then the
	/// root's Children list is filled. Then each group gets its dependencies, its counter-raising
	/// handler and its single child. The condition and handler lambdas close over the locals
	/// BListDirR0 and BFilesMultiplicity, so they read the live objects each time they run, long
	/// after the constructor has returned.
	/// </summary>
	public StreamparserMessageMephistoSrvAnswerListDir()
	{
{
		// The message gets the same string for Name and UniqueName. On the child nodes the two
		// differ: Name is shared, for example "FileId" on all 128 FileId items, while UniqueName
		// carries an R-number suffix that tells them apart.
		this.Name = "AnswerListDir";
		this.UniqueName = "AnswerListDir";

		// Root of the tree. It is created first because the Directory item and the counter receive
		// it in their constructors, and every group's dependency lambda reads its IsValid. The
		// same object is the one finally stored in RootBlock[0].
		var BListDirR0 = new CListDir()
		{ 
			Name = "ListDirR0",
			UniqueName = "ListDirR0",
		};

		// Directory item, writable and serializable, with no starting Value assigned here. It
		// receives BListDirR0 in its constructor and is also added explicitly to
		// BListDirR0.Children, as the first entry. Unlike the groups, it gets no dependency and no
		// multiplicity rule anywhere in this constructor, so nothing here makes it conditional on
		// the counter.
		var BDirectoryId = new Item<DirectoryId>(BListDirR0)
		{ 
			UniqueName = "DirectoryR0",
			Name = "Directory",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 0 of 128. All groups are built the same way and differ only in their suffix. The
		// suffix number k is the value compared against the counter. It is not the group's
		// position in Children, where group k sits at index k + 2, behind Directory and the
		// counter.
		var BFilesR0 = new CFiles()
		{ 
			Name = "FilesR0",
			UniqueName = "FilesR0",
		};

		// FileId of group 0. Its constructor receives the group, not the root, so the nesting is
		// root, then group, then FileId. It joins BFilesR0.Children only in the wiring pass near
		// the end. A later change to its Value lifts the counter to at least 1.
		var BFileIdR0 = new Item<int>(BFilesR0)
		{ 
			UniqueName = "FileIdR0",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 1, which lands at Children index 3. Its multiplicity condition, set further down,
		// is 1 < counter, so it needs the counter at 2 or more. A change to FileIdR1 guarantees
		// this by lifting the counter to at least 2.
		var BFilesR1 = new CFiles()
		{ 
			Name = "FilesR1",
			UniqueName = "FilesR1",
		};

		// Shares the Name "FileId" with the other 127 FileId items. Only its UniqueName, FileIdR1,
		// tells it apart from them.
		var BFileIdR1 = new Item<int>(BFilesR1)
		{ 
			UniqueName = "FileIdR1",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 2, Children index 4. With the counter at 3, the tests 0 < 3, 1 < 3 and 2 < 3 all
		// hold, so groups 0 to 2 pass and groups 3 onward fail. Starting from 0, a change to
		// FileIdR2 is one way to reach exactly that state.
		var BFilesR2 = new CFiles()
		{ 
			Name = "FilesR2",
			UniqueName = "FilesR2",
		};

		// Like every FileId item, it is writable and serializable and gets no starting Value in
		// this constructor. It holds whatever Item<int> starts with until something writes it.
		var BFileIdR2 = new Item<int>(BFilesR2)
		{ 
			UniqueName = "FileIdR2",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 3 passes its multiplicity condition only when the counter is 4 or more. A change
		// to FileIdR3, or to any FileId with a higher suffix, brings that about.
		var BFilesR3 = new CFiles()
		{ 
			Name = "FilesR3",
			UniqueName = "FilesR3",
		};

		var BFileIdR3 = new Item<int>(BFilesR3)
		{ 
			UniqueName = "FileIdR3",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 4, Children index 6. The group nodes are plain CFiles objects with only Name and
		// UniqueName set. Their ties to the root and the counter are added later, through
		// Dependencies and DependencyMultiplicity, not through any constructor argument.
		var BFilesR4 = new CFiles()
		{ 
			Name = "FilesR4",
			UniqueName = "FilesR4",
		};

		var BFileIdR4 = new Item<int>(BFilesR4)
		{ 
			UniqueName = "FileIdR4",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 5 needs the counter above 5. Starting from 0, a change to FileIdR5 alone sets the
		// counter to 6. That satisfies the conditions of groups 0 through 5 at once, even though
		// only FileIdR5 received a value.
		var BFilesR5 = new CFiles()
		{ 
			Name = "FilesR5",
			UniqueName = "FilesR5",
		};

		var BFileIdR5 = new Item<int>(BFilesR5)
		{ 
			UniqueName = "FileIdR5",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 6, Children index 8. The conditions form a prefix rule, so no counter value can
		// satisfy group 6 while leaving group 5 unsatisfied: any value above 6 is also above 5.
		var BFilesR6 = new CFiles()
		{ 
			Name = "FilesR6",
			UniqueName = "FilesR6",
		};

		var BFileIdR6 = new Item<int>(BFilesR6)
		{ 
			UniqueName = "FileIdR6",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR7 = new CFiles()
		{ 
			Name = "FilesR7",
			UniqueName = "FilesR7",
		};

		var BFileIdR7 = new Item<int>(BFilesR7)
		{ 
			UniqueName = "FileIdR7",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 8, Children index 10. Suppose FileIdR8 changes after FileIdR12 has already set the
		// counter to 13. The counter stays at 13, because Math.Max(9, 13) is 13. Later changes in
		// lower groups never shrink it.
		var BFilesR8 = new CFiles()
		{ 
			Name = "FilesR8",
			UniqueName = "FilesR8",
		};

		var BFileIdR8 = new Item<int>(BFilesR8)
		{ 
			UniqueName = "FileIdR8",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR9 = new CFiles()
		{ 
			Name = "FilesR9",
			UniqueName = "FilesR9",
		};

		var BFileIdR9 = new Item<int>(BFilesR9)
		{ 
			UniqueName = "FileIdR9",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 10 needs the counter at 11 or more. For every group k the threshold is k + 1,
		// which matches the Math.Max(k + 1, ...) in its FileId handler. If one of the two numbers
		// were edited without the other, a group could be written and still fail its own
		// condition.
		var BFilesR10 = new CFiles()
		{ 
			Name = "FilesR10",
			UniqueName = "FilesR10",
		};

		var BFileIdR10 = new Item<int>(BFilesR10)
		{ 
			UniqueName = "FileIdR10",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR11 = new CFiles()
		{ 
			Name = "FilesR11",
			UniqueName = "FilesR11",
		};

		var BFileIdR11 = new Item<int>(BFilesR11)
		{ 
			UniqueName = "FileIdR11",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR12 = new CFiles()
		{ 
			Name = "FilesR12",
			UniqueName = "FilesR12",
		};

		var BFileIdR12 = new Item<int>(BFilesR12)
		{ 
			UniqueName = "FileIdR12",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR13 = new CFiles()
		{ 
			Name = "FilesR13",
			UniqueName = "FilesR13",
		};

		var BFileIdR13 = new Item<int>(BFilesR13)
		{ 
			UniqueName = "FileIdR13",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 14, Children index 16. Its condition is 14 < counter, and a change to FileIdR14
		// lifts the counter to at least 15.
		var BFilesR14 = new CFiles()
		{ 
			Name = "FilesR14",
			UniqueName = "FilesR14",
		};

		var BFileIdR14 = new Item<int>(BFilesR14)
		{ 
			UniqueName = "FileIdR14",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR15 = new CFiles()
		{ 
			Name = "FilesR15",
			UniqueName = "FilesR15",
		};

		var BFileIdR15 = new Item<int>(BFilesR15)
		{ 
			UniqueName = "FileIdR15",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR16 = new CFiles()
		{ 
			Name = "FilesR16",
			UniqueName = "FilesR16",
		};

		var BFileIdR16 = new Item<int>(BFilesR16)
		{ 
			UniqueName = "FileIdR16",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR17 = new CFiles()
		{ 
			Name = "FilesR17",
			UniqueName = "FilesR17",
		};

		var BFileIdR17 = new Item<int>(BFilesR17)
		{ 
			UniqueName = "FileIdR17",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 18. With the counter at 20, groups 0 to 19 pass, including this one. Group 20
		// fails, because 20 < 20 is false.
		var BFilesR18 = new CFiles()
		{ 
			Name = "FilesR18",
			UniqueName = "FilesR18",
		};

		var BFileIdR18 = new Item<int>(BFilesR18)
		{ 
			UniqueName = "FileIdR18",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR19 = new CFiles()
		{ 
			Name = "FilesR19",
			UniqueName = "FilesR19",
		};

		var BFileIdR19 = new Item<int>(BFilesR19)
		{ 
			UniqueName = "FileIdR19",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR20 = new CFiles()
		{ 
			Name = "FilesR20",
			UniqueName = "FilesR20",
		};

		var BFileIdR20 = new Item<int>(BFilesR20)
		{ 
			UniqueName = "FileIdR20",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR21 = new CFiles()
		{ 
			Name = "FilesR21",
			UniqueName = "FilesR21",
		};

		var BFileIdR21 = new Item<int>(BFilesR21)
		{ 
			UniqueName = "FileIdR21",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR22 = new CFiles()
		{ 
			Name = "FilesR22",
			UniqueName = "FilesR22",
		};

		var BFileIdR22 = new Item<int>(BFilesR22)
		{ 
			UniqueName = "FileIdR22",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR23 = new CFiles()
		{ 
			Name = "FilesR23",
			UniqueName = "FilesR23",
		};

		var BFileIdR23 = new Item<int>(BFilesR23)
		{ 
			UniqueName = "FileIdR23",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 24. The smallest counter value that satisfies it is 25. At 25, groups 0 to 24
		// pass, which is 25 groups, so the counter equals the number of leading groups whose
		// condition holds.
		var BFilesR24 = new CFiles()
		{ 
			Name = "FilesR24",
			UniqueName = "FilesR24",
		};

		var BFileIdR24 = new Item<int>(BFilesR24)
		{ 
			UniqueName = "FileIdR24",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR25 = new CFiles()
		{ 
			Name = "FilesR25",
			UniqueName = "FilesR25",
		};

		var BFileIdR25 = new Item<int>(BFilesR25)
		{ 
			UniqueName = "FileIdR25",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR26 = new CFiles()
		{ 
			Name = "FilesR26",
			UniqueName = "FilesR26",
		};

		var BFileIdR26 = new Item<int>(BFilesR26)
		{ 
			UniqueName = "FileIdR26",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR27 = new CFiles()
		{ 
			Name = "FilesR27",
			UniqueName = "FilesR27",
		};

		var BFileIdR27 = new Item<int>(BFilesR27)
		{ 
			UniqueName = "FileIdR27",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR28 = new CFiles()
		{ 
			Name = "FilesR28",
			UniqueName = "FilesR28",
		};

		var BFileIdR28 = new Item<int>(BFilesR28)
		{ 
			UniqueName = "FileIdR28",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR29 = new CFiles()
		{ 
			Name = "FilesR29",
			UniqueName = "FilesR29",
		};

		var BFileIdR29 = new Item<int>(BFilesR29)
		{ 
			UniqueName = "FileIdR29",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 30, Children index 32. It has the same shape as the groups before it: an empty
		// CFiles node here, with its FileIdR30 child attached only in the wiring pass.
		var BFilesR30 = new CFiles()
		{ 
			Name = "FilesR30",
			UniqueName = "FilesR30",
		};

		var BFileIdR30 = new Item<int>(BFilesR30)
		{ 
			UniqueName = "FileIdR30",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR31 = new CFiles()
		{ 
			Name = "FilesR31",
			UniqueName = "FilesR31",
		};

		var BFileIdR31 = new Item<int>(BFilesR31)
		{ 
			UniqueName = "FileIdR31",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR32 = new CFiles()
		{ 
			Name = "FilesR32",
			UniqueName = "FilesR32",
		};

		var BFileIdR32 = new Item<int>(BFilesR32)
		{ 
			UniqueName = "FileIdR32",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR33 = new CFiles()
		{ 
			Name = "FilesR33",
			UniqueName = "FilesR33",
		};

		var BFileIdR33 = new Item<int>(BFilesR33)
		{ 
			UniqueName = "FileIdR33",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR34 = new CFiles()
		{ 
			Name = "FilesR34",
			UniqueName = "FilesR34",
		};

		var BFileIdR34 = new Item<int>(BFilesR34)
		{ 
			UniqueName = "FileIdR34",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR35 = new CFiles()
		{ 
			Name = "FilesR35",
			UniqueName = "FilesR35",
		};

		var BFileIdR35 = new Item<int>(BFilesR35)
		{ 
			UniqueName = "FileIdR35",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 36. A change to any FileId with a suffix of 36 or higher satisfies this group's
		// condition. A change to FileIdR35 or lower does not, unless the counter is already above
		// 36.
		var BFilesR36 = new CFiles()
		{ 
			Name = "FilesR36",
			UniqueName = "FilesR36",
		};

		var BFileIdR36 = new Item<int>(BFilesR36)
		{ 
			UniqueName = "FileIdR36",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR37 = new CFiles()
		{ 
			Name = "FilesR37",
			UniqueName = "FilesR37",
		};

		var BFileIdR37 = new Item<int>(BFilesR37)
		{ 
			UniqueName = "FileIdR37",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR38 = new CFiles()
		{ 
			Name = "FilesR38",
			UniqueName = "FilesR38",
		};

		var BFileIdR38 = new Item<int>(BFilesR38)
		{ 
			UniqueName = "FileIdR38",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR39 = new CFiles()
		{ 
			Name = "FilesR39",
			UniqueName = "FilesR39",
		};

		var BFileIdR39 = new Item<int>(BFilesR39)
		{ 
			UniqueName = "FileIdR39",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 40, Children index 42. With the counter at 41, this is the highest passing group;
		// group 41 needs 42.
		var BFilesR40 = new CFiles()
		{ 
			Name = "FilesR40",
			UniqueName = "FilesR40",
		};

		var BFileIdR40 = new Item<int>(BFilesR40)
		{ 
			UniqueName = "FileIdR40",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR41 = new CFiles()
		{ 
			Name = "FilesR41",
			UniqueName = "FilesR41",
		};

		var BFileIdR41 = new Item<int>(BFilesR41)
		{ 
			UniqueName = "FileIdR41",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR42 = new CFiles()
		{ 
			Name = "FilesR42",
			UniqueName = "FilesR42",
		};

		var BFileIdR42 = new Item<int>(BFilesR42)
		{ 
			UniqueName = "FileIdR42",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR43 = new CFiles()
		{ 
			Name = "FilesR43",
			UniqueName = "FilesR43",
		};

		var BFileIdR43 = new Item<int>(BFilesR43)
		{ 
			UniqueName = "FileIdR43",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR44 = new CFiles()
		{ 
			Name = "FilesR44",
			UniqueName = "FilesR44",
		};

		var BFileIdR44 = new Item<int>(BFilesR44)
		{ 
			UniqueName = "FileIdR44",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR45 = new CFiles()
		{ 
			Name = "FilesR45",
			UniqueName = "FilesR45",
		};

		var BFileIdR45 = new Item<int>(BFilesR45)
		{ 
			UniqueName = "FileIdR45",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 46. Its threshold is 47, and the shared counter has no per-group state. Whether
		// group 46 passes depends only on the counter, not on whether FileIdR46 itself was ever
		// written.
		var BFilesR46 = new CFiles()
		{ 
			Name = "FilesR46",
			UniqueName = "FilesR46",
		};

		var BFileIdR46 = new Item<int>(BFilesR46)
		{ 
			UniqueName = "FileIdR46",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR47 = new CFiles()
		{ 
			Name = "FilesR47",
			UniqueName = "FilesR47",
		};

		var BFileIdR47 = new Item<int>(BFilesR47)
		{ 
			UniqueName = "FileIdR47",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR48 = new CFiles()
		{ 
			Name = "FilesR48",
			UniqueName = "FilesR48",
		};

		var BFileIdR48 = new Item<int>(BFilesR48)
		{ 
			UniqueName = "FileIdR48",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR49 = new CFiles()
		{ 
			Name = "FilesR49",
			UniqueName = "FilesR49",
		};

		var BFileIdR49 = new Item<int>(BFilesR49)
		{ 
			UniqueName = "FileIdR49",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR50 = new CFiles()
		{ 
			Name = "FilesR50",
			UniqueName = "FilesR50",
		};

		var BFileIdR50 = new Item<int>(BFilesR50)
		{ 
			UniqueName = "FileIdR50",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR51 = new CFiles()
		{ 
			Name = "FilesR51",
			UniqueName = "FilesR51",
		};

		var BFileIdR51 = new Item<int>(BFilesR51)
		{ 
			UniqueName = "FileIdR51",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 52, Children index 54. It passes once the counter reaches 53, by a change in
		// FileIdR52 or in any higher-suffixed FileId.
		var BFilesR52 = new CFiles()
		{ 
			Name = "FilesR52",
			UniqueName = "FilesR52",
		};

		var BFileIdR52 = new Item<int>(BFilesR52)
		{ 
			UniqueName = "FileIdR52",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR53 = new CFiles()
		{ 
			Name = "FilesR53",
			UniqueName = "FilesR53",
		};

		var BFileIdR53 = new Item<int>(BFilesR53)
		{ 
			UniqueName = "FileIdR53",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR54 = new CFiles()
		{ 
			Name = "FilesR54",
			UniqueName = "FilesR54",
		};

		var BFileIdR54 = new Item<int>(BFilesR54)
		{ 
			UniqueName = "FileIdR54",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR55 = new CFiles()
		{ 
			Name = "FilesR55",
			UniqueName = "FilesR55",
		};

		var BFileIdR55 = new Item<int>(BFilesR55)
		{ 
			UniqueName = "FileIdR55",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR56 = new CFiles()
		{ 
			Name = "FilesR56",
			UniqueName = "FilesR56",
		};

		var BFileIdR56 = new Item<int>(BFilesR56)
		{ 
			UniqueName = "FileIdR56",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR57 = new CFiles()
		{ 
			Name = "FilesR57",
			UniqueName = "FilesR57",
		};

		var BFileIdR57 = new Item<int>(BFilesR57)
		{ 
			UniqueName = "FileIdR57",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 58. Example: changes in FileIdR3, then FileIdR58, then FileIdR10 leave the counter
		// at 4, then 59, then still 59. Groups 0 to 58 pass.
		var BFilesR58 = new CFiles()
		{ 
			Name = "FilesR58",
			UniqueName = "FilesR58",
		};

		var BFileIdR58 = new Item<int>(BFilesR58)
		{ 
			UniqueName = "FileIdR58",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR59 = new CFiles()
		{ 
			Name = "FilesR59",
			UniqueName = "FilesR59",
		};

		var BFileIdR59 = new Item<int>(BFilesR59)
		{ 
			UniqueName = "FileIdR59",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR60 = new CFiles()
		{ 
			Name = "FilesR60",
			UniqueName = "FilesR60",
		};

		var BFileIdR60 = new Item<int>(BFilesR60)
		{ 
			UniqueName = "FileIdR60",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR61 = new CFiles()
		{ 
			Name = "FilesR61",
			UniqueName = "FilesR61",
		};

		var BFileIdR61 = new Item<int>(BFilesR61)
		{ 
			UniqueName = "FileIdR61",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR62 = new CFiles()
		{ 
			Name = "FilesR62",
			UniqueName = "FilesR62",
		};

		var BFileIdR62 = new Item<int>(BFilesR62)
		{ 
			UniqueName = "FileIdR62",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR63 = new CFiles()
		{ 
			Name = "FilesR63",
			UniqueName = "FilesR63",
		};

		var BFileIdR63 = new Item<int>(BFilesR63)
		{ 
			UniqueName = "FileIdR63",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 64, Children index 66. Nothing in the group objects themselves stores the index;
		// the number 64 exists only in the names and in the constants of its condition and handler
		// below.
		var BFilesR64 = new CFiles()
		{ 
			Name = "FilesR64",
			UniqueName = "FilesR64",
		};

		var BFileIdR64 = new Item<int>(BFilesR64)
		{ 
			UniqueName = "FileIdR64",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR65 = new CFiles()
		{ 
			Name = "FilesR65",
			UniqueName = "FilesR65",
		};

		var BFileIdR65 = new Item<int>(BFilesR65)
		{ 
			UniqueName = "FileIdR65",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR66 = new CFiles()
		{ 
			Name = "FilesR66",
			UniqueName = "FilesR66",
		};

		var BFileIdR66 = new Item<int>(BFilesR66)
		{ 
			UniqueName = "FileIdR66",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR67 = new CFiles()
		{ 
			Name = "FilesR67",
			UniqueName = "FilesR67",
		};

		var BFileIdR67 = new Item<int>(BFilesR67)
		{ 
			UniqueName = "FileIdR67",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR68 = new CFiles()
		{ 
			Name = "FilesR68",
			UniqueName = "FilesR68",
		};

		var BFileIdR68 = new Item<int>(BFilesR68)
		{ 
			UniqueName = "FileIdR68",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR69 = new CFiles()
		{ 
			Name = "FilesR69",
			UniqueName = "FilesR69",
		};

		var BFileIdR69 = new Item<int>(BFilesR69)
		{ 
			UniqueName = "FileIdR69",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 70 needs the counter at 71 or more. A counter of 71 means 71 groups, 0 to 70, pass
		// their multiplicity condition.
		var BFilesR70 = new CFiles()
		{ 
			Name = "FilesR70",
			UniqueName = "FilesR70",
		};

		var BFileIdR70 = new Item<int>(BFilesR70)
		{ 
			UniqueName = "FileIdR70",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR71 = new CFiles()
		{ 
			Name = "FilesR71",
			UniqueName = "FilesR71",
		};

		var BFileIdR71 = new Item<int>(BFilesR71)
		{ 
			UniqueName = "FileIdR71",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR72 = new CFiles()
		{ 
			Name = "FilesR72",
			UniqueName = "FilesR72",
		};

		var BFileIdR72 = new Item<int>(BFilesR72)
		{ 
			UniqueName = "FileIdR72",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR73 = new CFiles()
		{ 
			Name = "FilesR73",
			UniqueName = "FilesR73",
		};

		var BFileIdR73 = new Item<int>(BFilesR73)
		{ 
			UniqueName = "FileIdR73",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR74 = new CFiles()
		{ 
			Name = "FilesR74",
			UniqueName = "FilesR74",
		};

		var BFileIdR74 = new Item<int>(BFilesR74)
		{ 
			UniqueName = "FileIdR74",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR75 = new CFiles()
		{ 
			Name = "FilesR75",
			UniqueName = "FilesR75",
		};

		var BFileIdR75 = new Item<int>(BFilesR75)
		{ 
			UniqueName = "FileIdR75",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 76, Children index 78. This is one more instance of the same CFiles pattern, named
		// FilesR76 for both Name and UniqueName.
		var BFilesR76 = new CFiles()
		{ 
			Name = "FilesR76",
			UniqueName = "FilesR76",
		};

		var BFileIdR76 = new Item<int>(BFilesR76)
		{ 
			UniqueName = "FileIdR76",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR77 = new CFiles()
		{ 
			Name = "FilesR77",
			UniqueName = "FilesR77",
		};

		var BFileIdR77 = new Item<int>(BFilesR77)
		{ 
			UniqueName = "FileIdR77",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR78 = new CFiles()
		{ 
			Name = "FilesR78",
			UniqueName = "FilesR78",
		};

		var BFileIdR78 = new Item<int>(BFilesR78)
		{ 
			UniqueName = "FileIdR78",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR79 = new CFiles()
		{ 
			Name = "FilesR79",
			UniqueName = "FilesR79",
		};

		var BFileIdR79 = new Item<int>(BFilesR79)
		{ 
			UniqueName = "FileIdR79",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR80 = new CFiles()
		{ 
			Name = "FilesR80",
			UniqueName = "FilesR80",
		};

		var BFileIdR80 = new Item<int>(BFilesR80)
		{ 
			UniqueName = "FileIdR80",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR81 = new CFiles()
		{ 
			Name = "FilesR81",
			UniqueName = "FilesR81",
		};

		var BFileIdR81 = new Item<int>(BFilesR81)
		{ 
			UniqueName = "FileIdR81",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 82. Its multiplicity condition is 82 < counter. Example: at 82 it fails, at 83 it
		// passes.
		var BFilesR82 = new CFiles()
		{ 
			Name = "FilesR82",
			UniqueName = "FilesR82",
		};

		var BFileIdR82 = new Item<int>(BFilesR82)
		{ 
			UniqueName = "FileIdR82",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR83 = new CFiles()
		{ 
			Name = "FilesR83",
			UniqueName = "FilesR83",
		};

		var BFileIdR83 = new Item<int>(BFilesR83)
		{ 
			UniqueName = "FileIdR83",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR84 = new CFiles()
		{ 
			Name = "FilesR84",
			UniqueName = "FilesR84",
		};

		var BFileIdR84 = new Item<int>(BFilesR84)
		{ 
			UniqueName = "FileIdR84",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR85 = new CFiles()
		{ 
			Name = "FilesR85",
			UniqueName = "FilesR85",
		};

		var BFileIdR85 = new Item<int>(BFilesR85)
		{ 
			UniqueName = "FileIdR85",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR86 = new CFiles()
		{ 
			Name = "FilesR86",
			UniqueName = "FilesR86",
		};

		var BFileIdR86 = new Item<int>(BFilesR86)
		{ 
			UniqueName = "FileIdR86",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR87 = new CFiles()
		{ 
			Name = "FilesR87",
			UniqueName = "FilesR87",
		};

		var BFileIdR87 = new Item<int>(BFilesR87)
		{ 
			UniqueName = "FileIdR87",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 88, Children index 90. A change in FileIdR88 lifts the counter to at least 89.
		var BFilesR88 = new CFiles()
		{ 
			Name = "FilesR88",
			UniqueName = "FilesR88",
		};

		var BFileIdR88 = new Item<int>(BFilesR88)
		{ 
			UniqueName = "FileIdR88",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR89 = new CFiles()
		{ 
			Name = "FilesR89",
			UniqueName = "FilesR89",
		};

		var BFileIdR89 = new Item<int>(BFilesR89)
		{ 
			UniqueName = "FileIdR89",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR90 = new CFiles()
		{ 
			Name = "FilesR90",
			UniqueName = "FilesR90",
		};

		var BFileIdR90 = new Item<int>(BFilesR90)
		{ 
			UniqueName = "FileIdR90",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR91 = new CFiles()
		{ 
			Name = "FilesR91",
			UniqueName = "FilesR91",
		};

		var BFileIdR91 = new Item<int>(BFilesR91)
		{ 
			UniqueName = "FileIdR91",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR92 = new CFiles()
		{ 
			Name = "FilesR92",
			UniqueName = "FilesR92",
		};

		var BFileIdR92 = new Item<int>(BFilesR92)
		{ 
			UniqueName = "FileIdR92",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR93 = new CFiles()
		{ 
			Name = "FilesR93",
			UniqueName = "FilesR93",
		};

		var BFileIdR93 = new Item<int>(BFilesR93)
		{ 
			UniqueName = "FileIdR93",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 94. If the counter is written directly with 100, every group up to 99 passes,
		// including this one, whether or not their FileId items hold values.
		var BFilesR94 = new CFiles()
		{ 
			Name = "FilesR94",
			UniqueName = "FilesR94",
		};

		var BFileIdR94 = new Item<int>(BFilesR94)
		{ 
			UniqueName = "FileIdR94",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR95 = new CFiles()
		{ 
			Name = "FilesR95",
			UniqueName = "FilesR95",
		};

		var BFileIdR95 = new Item<int>(BFilesR95)
		{ 
			UniqueName = "FileIdR95",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR96 = new CFiles()
		{ 
			Name = "FilesR96",
			UniqueName = "FilesR96",
		};

		var BFileIdR96 = new Item<int>(BFilesR96)
		{ 
			UniqueName = "FileIdR96",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR97 = new CFiles()
		{ 
			Name = "FilesR97",
			UniqueName = "FilesR97",
		};

		var BFileIdR97 = new Item<int>(BFilesR97)
		{ 
			UniqueName = "FileIdR97",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR98 = new CFiles()
		{ 
			Name = "FilesR98",
			UniqueName = "FilesR98",
		};

		var BFileIdR98 = new Item<int>(BFilesR98)
		{ 
			UniqueName = "FileIdR98",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR99 = new CFiles()
		{ 
			Name = "FilesR99",
			UniqueName = "FilesR99",
		};

		var BFileIdR99 = new Item<int>(BFilesR99)
		{ 
			UniqueName = "FileIdR99",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 100, Children index 102. The threshold, 101, still fits easily in the int counter.
		var BFilesR100 = new CFiles()
		{ 
			Name = "FilesR100",
			UniqueName = "FilesR100",
		};

		var BFileIdR100 = new Item<int>(BFilesR100)
		{ 
			UniqueName = "FileIdR100",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR101 = new CFiles()
		{ 
			Name = "FilesR101",
			UniqueName = "FilesR101",
		};

		var BFileIdR101 = new Item<int>(BFilesR101)
		{ 
			UniqueName = "FileIdR101",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR102 = new CFiles()
		{ 
			Name = "FilesR102",
			UniqueName = "FilesR102",
		};

		var BFileIdR102 = new Item<int>(BFilesR102)
		{ 
			UniqueName = "FileIdR102",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR103 = new CFiles()
		{ 
			Name = "FilesR103",
			UniqueName = "FilesR103",
		};

		var BFileIdR103 = new Item<int>(BFilesR103)
		{ 
			UniqueName = "FileIdR103",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR104 = new CFiles()
		{ 
			Name = "FilesR104",
			UniqueName = "FilesR104",
		};

		var BFileIdR104 = new Item<int>(BFilesR104)
		{ 
			UniqueName = "FileIdR104",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR105 = new CFiles()
		{ 
			Name = "FilesR105",
			UniqueName = "FilesR105",
		};

		var BFileIdR105 = new Item<int>(BFilesR105)
		{ 
			UniqueName = "FileIdR105",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 106 passes once the counter reaches 107.
		var BFilesR106 = new CFiles()
		{ 
			Name = "FilesR106",
			UniqueName = "FilesR106",
		};

		var BFileIdR106 = new Item<int>(BFilesR106)
		{ 
			UniqueName = "FileIdR106",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR107 = new CFiles()
		{ 
			Name = "FilesR107",
			UniqueName = "FilesR107",
		};

		var BFileIdR107 = new Item<int>(BFilesR107)
		{ 
			UniqueName = "FileIdR107",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR108 = new CFiles()
		{ 
			Name = "FilesR108",
			UniqueName = "FilesR108",
		};

		var BFileIdR108 = new Item<int>(BFilesR108)
		{ 
			UniqueName = "FileIdR108",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR109 = new CFiles()
		{ 
			Name = "FilesR109",
			UniqueName = "FilesR109",
		};

		var BFileIdR109 = new Item<int>(BFilesR109)
		{ 
			UniqueName = "FileIdR109",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR110 = new CFiles()
		{ 
			Name = "FilesR110",
			UniqueName = "FilesR110",
		};

		var BFileIdR110 = new Item<int>(BFilesR110)
		{ 
			UniqueName = "FileIdR110",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR111 = new CFiles()
		{ 
			Name = "FilesR111",
			UniqueName = "FilesR111",
		};

		var BFileIdR111 = new Item<int>(BFilesR111)
		{ 
			UniqueName = "FileIdR111",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 112, Children index 114. It needs the counter above 112, so at least 113.
		var BFilesR112 = new CFiles()
		{ 
			Name = "FilesR112",
			UniqueName = "FilesR112",
		};

		var BFileIdR112 = new Item<int>(BFilesR112)
		{ 
			UniqueName = "FileIdR112",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR113 = new CFiles()
		{ 
			Name = "FilesR113",
			UniqueName = "FilesR113",
		};

		var BFileIdR113 = new Item<int>(BFilesR113)
		{ 
			UniqueName = "FileIdR113",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR114 = new CFiles()
		{ 
			Name = "FilesR114",
			UniqueName = "FilesR114",
		};

		var BFileIdR114 = new Item<int>(BFilesR114)
		{ 
			UniqueName = "FileIdR114",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR115 = new CFiles()
		{ 
			Name = "FilesR115",
			UniqueName = "FilesR115",
		};

		var BFileIdR115 = new Item<int>(BFilesR115)
		{ 
			UniqueName = "FileIdR115",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR116 = new CFiles()
		{ 
			Name = "FilesR116",
			UniqueName = "FilesR116",
		};

		var BFileIdR116 = new Item<int>(BFilesR116)
		{ 
			UniqueName = "FileIdR116",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR117 = new CFiles()
		{ 
			Name = "FilesR117",
			UniqueName = "FilesR117",
		};

		var BFileIdR117 = new Item<int>(BFilesR117)
		{ 
			UniqueName = "FileIdR117",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 118. A change in FileIdR118 lifts the counter to 119, which also satisfies the
		// conditions of the 118 groups below it.
		var BFilesR118 = new CFiles()
		{ 
			Name = "FilesR118",
			UniqueName = "FilesR118",
		};

		var BFileIdR118 = new Item<int>(BFilesR118)
		{ 
			UniqueName = "FileIdR118",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR119 = new CFiles()
		{ 
			Name = "FilesR119",
			UniqueName = "FilesR119",
		};

		var BFileIdR119 = new Item<int>(BFilesR119)
		{ 
			UniqueName = "FileIdR119",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR120 = new CFiles()
		{ 
			Name = "FilesR120",
			UniqueName = "FilesR120",
		};

		var BFileIdR120 = new Item<int>(BFilesR120)
		{ 
			UniqueName = "FileIdR120",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR121 = new CFiles()
		{ 
			Name = "FilesR121",
			UniqueName = "FilesR121",
		};

		var BFileIdR121 = new Item<int>(BFilesR121)
		{ 
			UniqueName = "FileIdR121",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR122 = new CFiles()
		{ 
			Name = "FilesR122",
			UniqueName = "FilesR122",
		};

		var BFileIdR122 = new Item<int>(BFilesR122)
		{ 
			UniqueName = "FileIdR122",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR123 = new CFiles()
		{ 
			Name = "FilesR123",
			UniqueName = "FilesR123",
		};

		var BFileIdR123 = new Item<int>(BFilesR123)
		{ 
			UniqueName = "FileIdR123",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Group 124, Children index 126. It is one of the last four groups, which need the counter
		// at 125, 126, 127 and 128 respectively.
		var BFilesR124 = new CFiles()
		{ 
			Name = "FilesR124",
			UniqueName = "FilesR124",
		};

		var BFileIdR124 = new Item<int>(BFilesR124)
		{ 
			UniqueName = "FileIdR124",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR125 = new CFiles()
		{ 
			Name = "FilesR125",
			UniqueName = "FilesR125",
		};

		var BFileIdR125 = new Item<int>(BFilesR125)
		{ 
			UniqueName = "FileIdR125",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		var BFilesR126 = new CFiles()
		{ 
			Name = "FilesR126",
			UniqueName = "FilesR126",
		};

		var BFileIdR126 = new Item<int>(BFilesR126)
		{ 
			UniqueName = "FileIdR126",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Last group, at Children index 129. Its condition, 127 < counter, needs the counter at
		// 128, the largest value any handler here writes. Reaching 128 therefore satisfies all 128
		// groups, and a larger value written directly to the counter changes no condition's
		// outcome.
		var BFilesR127 = new CFiles()
		{ 
			Name = "FilesR127",
			UniqueName = "FilesR127",
		};

		// When its Value changes, the counter jumps straight to 128, whatever its earlier value
		// below that. Every group's multiplicity condition then holds.
		var BFileIdR127 = new Item<int>(BFilesR127)
		{ 
			UniqueName = "FileIdR127",
			Name = "FileId",
			ValueIsWritable = true,IsSerializable = true,
		};

		// Shared counter that decides how many groups pass their multiplicity condition. It starts
		// at 0, so right after construction no group's test k < 0 holds. It is the only node here
		// marked not serializable and the only one given GuiLevel Specialist. It is writable, and
		// in this constructor only the FileId handlers write it. Every condition and handler reads
		// it with an (int) cast, so its Value has to keep holding an int.
		var BFilesMultiplicity = new Item<int>(BListDirR0)
		{
			UniqueName = "FilesMultiplicity",
			Name = "FilesMultiplicity",
			GuiLevel = GuiLevelEnum.Specialist,
			ValueIsWritable = true,
			Value = 0,
			IsSerializable = false,
		};

		// These Add calls fix the children's order: Directory at index 0, the counter at 1, then
		// groups 0 to 127 at indexes 2 to 129. Each node is added explicitly here, even though the
		// items above were already given the root in their constructors.
		BListDirR0.Children.Add(BDirectoryId);
		// The counter goes in right after Directory and ahead of every group whose condition reads
		// it.
		BListDirR0.Children.Add(BFilesMultiplicity);
		// Groups follow in suffix order, so group k is at Children[k + 2]; for example FilesR0 is
		// at 2 and FilesR10 at 12.
		BListDirR0.Children.Add(BFilesR0);
		BListDirR0.Children.Add(BFilesR1);
		BListDirR0.Children.Add(BFilesR2);
		BListDirR0.Children.Add(BFilesR3);
		BListDirR0.Children.Add(BFilesR4);
		BListDirR0.Children.Add(BFilesR5);
		BListDirR0.Children.Add(BFilesR6);
		BListDirR0.Children.Add(BFilesR7);
		BListDirR0.Children.Add(BFilesR8);
		BListDirR0.Children.Add(BFilesR9);
		BListDirR0.Children.Add(BFilesR10);
		BListDirR0.Children.Add(BFilesR11);
		BListDirR0.Children.Add(BFilesR12);
		BListDirR0.Children.Add(BFilesR13);
		BListDirR0.Children.Add(BFilesR14);
		BListDirR0.Children.Add(BFilesR15);
		BListDirR0.Children.Add(BFilesR16);
		BListDirR0.Children.Add(BFilesR17);
		BListDirR0.Children.Add(BFilesR18);
		BListDirR0.Children.Add(BFilesR19);
		BListDirR0.Children.Add(BFilesR20);
		BListDirR0.Children.Add(BFilesR21);
		BListDirR0.Children.Add(BFilesR22);
		BListDirR0.Children.Add(BFilesR23);
		BListDirR0.Children.Add(BFilesR24);
		BListDirR0.Children.Add(BFilesR25);
		BListDirR0.Children.Add(BFilesR26);
		BListDirR0.Children.Add(BFilesR27);
		BListDirR0.Children.Add(BFilesR28);
		BListDirR0.Children.Add(BFilesR29);
		BListDirR0.Children.Add(BFilesR30);
		BListDirR0.Children.Add(BFilesR31);
		BListDirR0.Children.Add(BFilesR32);
		BListDirR0.Children.Add(BFilesR33);
		BListDirR0.Children.Add(BFilesR34);
		BListDirR0.Children.Add(BFilesR35);
		BListDirR0.Children.Add(BFilesR36);
		BListDirR0.Children.Add(BFilesR37);
		BListDirR0.Children.Add(BFilesR38);
		BListDirR0.Children.Add(BFilesR39);
		BListDirR0.Children.Add(BFilesR40);
		BListDirR0.Children.Add(BFilesR41);
		BListDirR0.Children.Add(BFilesR42);
		BListDirR0.Children.Add(BFilesR43);
		BListDirR0.Children.Add(BFilesR44);
		BListDirR0.Children.Add(BFilesR45);
		BListDirR0.Children.Add(BFilesR46);
		BListDirR0.Children.Add(BFilesR47);
		BListDirR0.Children.Add(BFilesR48);
		BListDirR0.Children.Add(BFilesR49);
		BListDirR0.Children.Add(BFilesR50);
		BListDirR0.Children.Add(BFilesR51);
		BListDirR0.Children.Add(BFilesR52);
		BListDirR0.Children.Add(BFilesR53);
		BListDirR0.Children.Add(BFilesR54);
		BListDirR0.Children.Add(BFilesR55);
		BListDirR0.Children.Add(BFilesR56);
		BListDirR0.Children.Add(BFilesR57);
		BListDirR0.Children.Add(BFilesR58);
		BListDirR0.Children.Add(BFilesR59);
		BListDirR0.Children.Add(BFilesR60);
		BListDirR0.Children.Add(BFilesR61);
		BListDirR0.Children.Add(BFilesR62);
		BListDirR0.Children.Add(BFilesR63);
		// FilesR64 goes in at index 66, continuing the k + 2 pattern.
		BListDirR0.Children.Add(BFilesR64);
		BListDirR0.Children.Add(BFilesR65);
		BListDirR0.Children.Add(BFilesR66);
		BListDirR0.Children.Add(BFilesR67);
		BListDirR0.Children.Add(BFilesR68);
		BListDirR0.Children.Add(BFilesR69);
		BListDirR0.Children.Add(BFilesR70);
		BListDirR0.Children.Add(BFilesR71);
		BListDirR0.Children.Add(BFilesR72);
		BListDirR0.Children.Add(BFilesR73);
		BListDirR0.Children.Add(BFilesR74);
		BListDirR0.Children.Add(BFilesR75);
		BListDirR0.Children.Add(BFilesR76);
		BListDirR0.Children.Add(BFilesR77);
		BListDirR0.Children.Add(BFilesR78);
		BListDirR0.Children.Add(BFilesR79);
		BListDirR0.Children.Add(BFilesR80);
		BListDirR0.Children.Add(BFilesR81);
		BListDirR0.Children.Add(BFilesR82);
		BListDirR0.Children.Add(BFilesR83);
		BListDirR0.Children.Add(BFilesR84);
		BListDirR0.Children.Add(BFilesR85);
		BListDirR0.Children.Add(BFilesR86);
		BListDirR0.Children.Add(BFilesR87);
		BListDirR0.Children.Add(BFilesR88);
		BListDirR0.Children.Add(BFilesR89);
		BListDirR0.Children.Add(BFilesR90);
		BListDirR0.Children.Add(BFilesR91);
		BListDirR0.Children.Add(BFilesR92);
		BListDirR0.Children.Add(BFilesR93);
		BListDirR0.Children.Add(BFilesR94);
		BListDirR0.Children.Add(BFilesR95);
		BListDirR0.Children.Add(BFilesR96);
		BListDirR0.Children.Add(BFilesR97);
		BListDirR0.Children.Add(BFilesR98);
		BListDirR0.Children.Add(BFilesR99);
		BListDirR0.Children.Add(BFilesR100);
		BListDirR0.Children.Add(BFilesR101);
		BListDirR0.Children.Add(BFilesR102);
		BListDirR0.Children.Add(BFilesR103);
		BListDirR0.Children.Add(BFilesR104);
		BListDirR0.Children.Add(BFilesR105);
		BListDirR0.Children.Add(BFilesR106);
		BListDirR0.Children.Add(BFilesR107);
		BListDirR0.Children.Add(BFilesR108);
		BListDirR0.Children.Add(BFilesR109);
		BListDirR0.Children.Add(BFilesR110);
		BListDirR0.Children.Add(BFilesR111);
		BListDirR0.Children.Add(BFilesR112);
		BListDirR0.Children.Add(BFilesR113);
		BListDirR0.Children.Add(BFilesR114);
		BListDirR0.Children.Add(BFilesR115);
		BListDirR0.Children.Add(BFilesR116);
		BListDirR0.Children.Add(BFilesR117);
		BListDirR0.Children.Add(BFilesR118);
		BListDirR0.Children.Add(BFilesR119);
		BListDirR0.Children.Add(BFilesR120);
		BListDirR0.Children.Add(BFilesR121);
		BListDirR0.Children.Add(BFilesR122);
		BListDirR0.Children.Add(BFilesR123);
		BListDirR0.Children.Add(BFilesR124);
		BListDirR0.Children.Add(BFilesR125);
		BListDirR0.Children.Add(BFilesR126);
		// Final Add. The root now has 130 children: 1 Directory, 1 counter and 128 groups. The
		// groups are still empty at this point; each receives its FileId child in the wiring pass
		// that follows.
		BListDirR0.Children.Add(BFilesR127);

		// Ordinary dependency of group 0 on the root. The lambda reads BListDirR0.IsValid when it
		// is evaluated, not now, so it follows later changes to the root. Every group gets an
		// identical dependency on the same root. When the root is not valid, all 128 of these
		// conditions fail together, whatever the counter says.
		BFilesR0.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Multiplicity rule for group 0: it holds when the counter is 1 or more. Example: a
		// counter of 0 gives 0 < 0, which is false; a counter of 1 gives true. The lambda captures
		// the BFilesMultiplicity local, so all 128 conditions read one shared object.
		BFilesR0.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 0 < (int)BFilesMultiplicity.Value };
		// Handler on group 0's FileId. When Value changes, it sets the counter to the larger of 1
		// and its current value; for example 0 becomes 1, while 5 stays 5. The PropertyName check
		// skips notifications about any other property. The sender s is not used, and the captured
		// counter is written directly.
		BFileIdR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(1, (int)BFilesMultiplicity.Value); };
		// Only now does group 0 get its child. Each group ends up with exactly one child, its
		// FileId item.
		BFilesR0.Children.Add(BFileIdR0);
		BFilesR1.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 1 passes at a counter of 2 or more. At 1, the test 1 < 1 is false, so a lone
		// change in FileIdR0 leaves group 1 failing.
		BFilesR1.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 1 < (int)BFilesMultiplicity.Value };
		BFileIdR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(2, (int)BFilesMultiplicity.Value); };
		BFilesR1.Children.Add(BFileIdR1);
		BFilesR2.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// The test 2 < counter passes for a counter of 3 and up. At exactly 3, group 2 is the
		// highest group that passes.
		BFilesR2.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 2 < (int)BFilesMultiplicity.Value };
		BFileIdR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(3, (int)BFilesMultiplicity.Value); };
		BFilesR2.Children.Add(BFileIdR2);
		BFilesR3.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR3.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 3 < (int)BFilesMultiplicity.Value };
		// Math.Max(4, ...). A change in group 3 while the counter is 2 moves it to 4. That also
		// makes group 2's test, 2 < 4, hold, even if FileIdR2 was never written.
		BFileIdR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(4, (int)BFilesMultiplicity.Value); };
		BFilesR3.Children.Add(BFileIdR3);
		BFilesR4.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR4.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 4 < (int)BFilesMultiplicity.Value };
		BFileIdR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(5, (int)BFilesMultiplicity.Value); };
		BFilesR4.Children.Add(BFileIdR4);
		BFilesR5.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR5.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 5 < (int)BFilesMultiplicity.Value };
		BFileIdR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(6, (int)BFilesMultiplicity.Value); };
		BFilesR5.Children.Add(BFileIdR5);
		BFilesR6.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR6.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 6 < (int)BFilesMultiplicity.Value };
		// The handlers fire only on FileId items, and the counter carries no handler from this
		// constructor. So this write to the counter triggers none of these handlers again, and
		// there is no chain of updates between groups.
		BFileIdR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(7, (int)BFilesMultiplicity.Value); };
		BFilesR6.Children.Add(BFileIdR6);
		BFilesR7.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR7.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 7 < (int)BFilesMultiplicity.Value };
		BFileIdR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(8, (int)BFilesMultiplicity.Value); };
		BFilesR7.Children.Add(BFileIdR7);
		BFilesR8.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR8.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 8 < (int)BFilesMultiplicity.Value };
		BFileIdR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(9, (int)BFilesMultiplicity.Value); };
		BFilesR8.Children.Add(BFileIdR8);
		BFilesR9.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR9.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 9 < (int)BFilesMultiplicity.Value };
		// Math.Max(10, ...): each handler pairs group k with the constant k + 1, here 9 with 10,
		// one above the 9 in the condition on the line before.
		BFileIdR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(10, (int)BFilesMultiplicity.Value); };
		BFilesR9.Children.Add(BFileIdR9);
		BFilesR10.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 10's test needs 11 or more. Example: with a counter of 11, groups 0 to 10 pass and
		// group 11 fails.
		BFilesR10.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 10 < (int)BFilesMultiplicity.Value };
		BFileIdR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(11, (int)BFilesMultiplicity.Value); };
		BFilesR10.Children.Add(BFileIdR10);
		BFilesR11.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR11.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 11 < (int)BFilesMultiplicity.Value };
		BFileIdR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(12, (int)BFilesMultiplicity.Value); };
		BFilesR11.Children.Add(BFileIdR11);
		BFilesR12.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR12.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 12 < (int)BFilesMultiplicity.Value };
		BFileIdR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(13, (int)BFilesMultiplicity.Value); };
		BFilesR12.Children.Add(BFileIdR12);
		BFilesR13.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR13.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 13 < (int)BFilesMultiplicity.Value };
		BFileIdR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(14, (int)BFilesMultiplicity.Value); };
		BFilesR13.Children.Add(BFileIdR13);
		BFilesR14.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR14.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 14 < (int)BFilesMultiplicity.Value };
		BFileIdR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(15, (int)BFilesMultiplicity.Value); };
		BFilesR14.Children.Add(BFileIdR14);
		BFilesR15.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR15.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 15 < (int)BFilesMultiplicity.Value };
		// Suppose the counter was set directly to a negative value such as −3. Every condition
		// then fails, and this handler still lifts the counter to 16, because Math.Max(16, −3) is
		// 16.
		BFileIdR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(16, (int)BFilesMultiplicity.Value); };
		BFilesR15.Children.Add(BFileIdR15);
		BFilesR16.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR16.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 16 < (int)BFilesMultiplicity.Value };
		BFileIdR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(17, (int)BFilesMultiplicity.Value); };
		BFilesR16.Children.Add(BFileIdR16);
		BFilesR17.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR17.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 17 < (int)BFilesMultiplicity.Value };
		BFileIdR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(18, (int)BFilesMultiplicity.Value); };
		BFilesR17.Children.Add(BFileIdR17);
		BFilesR18.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR18.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 18 < (int)BFilesMultiplicity.Value };
		BFileIdR18.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(19, (int)BFilesMultiplicity.Value); };
		BFilesR18.Children.Add(BFileIdR18);
		BFilesR19.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR19.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 19 < (int)BFilesMultiplicity.Value };
		BFileIdR19.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(20, (int)BFilesMultiplicity.Value); };
		BFilesR19.Children.Add(BFileIdR19);
		// The same root dependency as every other group. Group 20's two rules are separate
		// objects: this one goes into the Dependencies list, while the counter rule is the single
		// DependencyMultiplicity value.
		BFilesR20.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR20.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 20 < (int)BFilesMultiplicity.Value };
		BFileIdR20.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(21, (int)BFilesMultiplicity.Value); };
		BFilesR20.Children.Add(BFileIdR20);
		BFilesR21.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR21.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 21 < (int)BFilesMultiplicity.Value };
		BFileIdR21.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(22, (int)BFilesMultiplicity.Value); };
		BFilesR21.Children.Add(BFileIdR21);
		BFilesR22.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR22.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 22 < (int)BFilesMultiplicity.Value };
		BFileIdR22.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(23, (int)BFilesMultiplicity.Value); };
		BFilesR22.Children.Add(BFileIdR22);
		BFilesR23.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR23.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 23 < (int)BFilesMultiplicity.Value };
		BFileIdR23.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(24, (int)BFilesMultiplicity.Value); };
		BFilesR23.Children.Add(BFileIdR23);
		BFilesR24.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 24 passes at 25 or more. Example: after a change in FileIdR30 the counter is 31,
		// so this test, 24 < 31, holds.
		BFilesR24.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 24 < (int)BFilesMultiplicity.Value };
		BFileIdR24.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(25, (int)BFilesMultiplicity.Value); };
		BFilesR24.Children.Add(BFileIdR24);
		BFilesR25.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR25.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 25 < (int)BFilesMultiplicity.Value };
		BFileIdR25.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(26, (int)BFilesMultiplicity.Value); };
		BFilesR25.Children.Add(BFileIdR25);
		BFilesR26.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR26.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 26 < (int)BFilesMultiplicity.Value };
		BFileIdR26.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(27, (int)BFilesMultiplicity.Value); };
		BFilesR26.Children.Add(BFileIdR26);
		BFilesR27.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR27.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 27 < (int)BFilesMultiplicity.Value };
		BFileIdR27.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(28, (int)BFilesMultiplicity.Value); };
		BFilesR27.Children.Add(BFileIdR27);
		BFilesR28.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR28.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 28 < (int)BFilesMultiplicity.Value };
		BFileIdR28.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(29, (int)BFilesMultiplicity.Value); };
		BFilesR28.Children.Add(BFileIdR28);
		BFilesR29.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR29.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 29 < (int)BFilesMultiplicity.Value };
		BFileIdR29.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(30, (int)BFilesMultiplicity.Value); };
		BFilesR29.Children.Add(BFileIdR29);
		BFilesR30.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR30.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 30 < (int)BFilesMultiplicity.Value };
		BFileIdR30.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(31, (int)BFilesMultiplicity.Value); };
		BFilesR30.Children.Add(BFileIdR30);
		BFilesR31.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR31.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 31 < (int)BFilesMultiplicity.Value };
		BFileIdR31.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(32, (int)BFilesMultiplicity.Value); };
		BFilesR31.Children.Add(BFileIdR31);
		BFilesR32.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR32.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 32 < (int)BFilesMultiplicity.Value };
		// Math.Max(33, ...). A change in FileIdR32 while the counter is 40 leaves it at 40; the
		// handler only ever raises the counter.
		BFileIdR32.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(33, (int)BFilesMultiplicity.Value); };
		BFilesR32.Children.Add(BFileIdR32);
		BFilesR33.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR33.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 33 < (int)BFilesMultiplicity.Value };
		BFileIdR33.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(34, (int)BFilesMultiplicity.Value); };
		BFilesR33.Children.Add(BFileIdR33);
		BFilesR34.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR34.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 34 < (int)BFilesMultiplicity.Value };
		BFileIdR34.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(35, (int)BFilesMultiplicity.Value); };
		BFilesR34.Children.Add(BFileIdR34);
		BFilesR35.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR35.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 35 < (int)BFilesMultiplicity.Value };
		BFileIdR35.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(36, (int)BFilesMultiplicity.Value); };
		BFilesR35.Children.Add(BFileIdR35);
		BFilesR36.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR36.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 36 < (int)BFilesMultiplicity.Value };
		BFileIdR36.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(37, (int)BFilesMultiplicity.Value); };
		BFilesR36.Children.Add(BFileIdR36);
		BFilesR37.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR37.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 37 < (int)BFilesMultiplicity.Value };
		BFileIdR37.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(38, (int)BFilesMultiplicity.Value); };
		BFilesR37.Children.Add(BFileIdR37);
		BFilesR38.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR38.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 38 < (int)BFilesMultiplicity.Value };
		BFileIdR38.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(39, (int)BFilesMultiplicity.Value); };
		BFilesR38.Children.Add(BFileIdR38);
		BFilesR39.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR39.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 39 < (int)BFilesMultiplicity.Value };
		BFileIdR39.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(40, (int)BFilesMultiplicity.Value); };
		BFilesR39.Children.Add(BFileIdR39);
		BFilesR40.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 40 needs 41. Assigning DependencyMultiplicity replaces any earlier value on this
		// group, while the root dependency was added to a list; each group sets each of them once.
		BFilesR40.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 40 < (int)BFilesMultiplicity.Value };
		BFileIdR40.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(41, (int)BFilesMultiplicity.Value); };
		BFilesR40.Children.Add(BFileIdR40);
		BFilesR41.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR41.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 41 < (int)BFilesMultiplicity.Value };
		BFileIdR41.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(42, (int)BFilesMultiplicity.Value); };
		BFilesR41.Children.Add(BFileIdR41);
		BFilesR42.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR42.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 42 < (int)BFilesMultiplicity.Value };
		BFileIdR42.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(43, (int)BFilesMultiplicity.Value); };
		BFilesR42.Children.Add(BFileIdR42);
		BFilesR43.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR43.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 43 < (int)BFilesMultiplicity.Value };
		BFileIdR43.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(44, (int)BFilesMultiplicity.Value); };
		BFilesR43.Children.Add(BFileIdR43);
		BFilesR44.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR44.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 44 < (int)BFilesMultiplicity.Value };
		BFileIdR44.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(45, (int)BFilesMultiplicity.Value); };
		BFilesR44.Children.Add(BFileIdR44);
		BFilesR45.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR45.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 45 < (int)BFilesMultiplicity.Value };
		BFileIdR45.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(46, (int)BFilesMultiplicity.Value); };
		BFilesR45.Children.Add(BFileIdR45);
		BFilesR46.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR46.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 46 < (int)BFilesMultiplicity.Value };
		BFileIdR46.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(47, (int)BFilesMultiplicity.Value); };
		BFilesR46.Children.Add(BFileIdR46);
		BFilesR47.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR47.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 47 < (int)BFilesMultiplicity.Value };
		BFileIdR47.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(48, (int)BFilesMultiplicity.Value); };
		BFilesR47.Children.Add(BFileIdR47);
		BFilesR48.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR48.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 48 < (int)BFilesMultiplicity.Value };
		// Math.Max(49, ...). From 0, this handler alone makes groups 0 to 48, which is 49 groups,
		// satisfy their multiplicity conditions.
		BFileIdR48.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(49, (int)BFilesMultiplicity.Value); };
		BFilesR48.Children.Add(BFileIdR48);
		BFilesR49.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR49.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 49 < (int)BFilesMultiplicity.Value };
		BFileIdR49.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(50, (int)BFilesMultiplicity.Value); };
		BFilesR49.Children.Add(BFileIdR49);
		BFilesR50.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR50.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 50 < (int)BFilesMultiplicity.Value };
		BFileIdR50.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(51, (int)BFilesMultiplicity.Value); };
		BFilesR50.Children.Add(BFileIdR50);
		BFilesR51.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR51.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 51 < (int)BFilesMultiplicity.Value };
		BFileIdR51.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(52, (int)BFilesMultiplicity.Value); };
		BFilesR51.Children.Add(BFileIdR51);
		BFilesR52.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR52.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 52 < (int)BFilesMultiplicity.Value };
		BFileIdR52.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(53, (int)BFilesMultiplicity.Value); };
		BFilesR52.Children.Add(BFileIdR52);
		BFilesR53.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR53.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 53 < (int)BFilesMultiplicity.Value };
		BFileIdR53.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(54, (int)BFilesMultiplicity.Value); };
		BFilesR53.Children.Add(BFileIdR53);
		BFilesR54.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR54.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 54 < (int)BFilesMultiplicity.Value };
		BFileIdR54.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(55, (int)BFilesMultiplicity.Value); };
		BFilesR54.Children.Add(BFileIdR54);
		BFilesR55.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR55.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 55 < (int)BFilesMultiplicity.Value };
		BFileIdR55.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(56, (int)BFilesMultiplicity.Value); };
		BFilesR55.Children.Add(BFileIdR55);
		BFilesR56.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 56's test: at 56 it fails, at 57 it passes. Every test uses a strict less-than,
		// which is why the handler constants are one higher than the condition constants.
		BFilesR56.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 56 < (int)BFilesMultiplicity.Value };
		BFileIdR56.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(57, (int)BFilesMultiplicity.Value); };
		BFilesR56.Children.Add(BFileIdR56);
		BFilesR57.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR57.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 57 < (int)BFilesMultiplicity.Value };
		BFileIdR57.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(58, (int)BFilesMultiplicity.Value); };
		BFilesR57.Children.Add(BFileIdR57);
		BFilesR58.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR58.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 58 < (int)BFilesMultiplicity.Value };
		BFileIdR58.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(59, (int)BFilesMultiplicity.Value); };
		BFilesR58.Children.Add(BFileIdR58);
		BFilesR59.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR59.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 59 < (int)BFilesMultiplicity.Value };
		BFileIdR59.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(60, (int)BFilesMultiplicity.Value); };
		BFilesR59.Children.Add(BFileIdR59);
		BFilesR60.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR60.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 60 < (int)BFilesMultiplicity.Value };
		BFileIdR60.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(61, (int)BFilesMultiplicity.Value); };
		BFilesR60.Children.Add(BFileIdR60);
		BFilesR61.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR61.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 61 < (int)BFilesMultiplicity.Value };
		BFileIdR61.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(62, (int)BFilesMultiplicity.Value); };
		BFilesR61.Children.Add(BFileIdR61);
		BFilesR62.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR62.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 62 < (int)BFilesMultiplicity.Value };
		BFileIdR62.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(63, (int)BFilesMultiplicity.Value); };
		BFilesR62.Children.Add(BFileIdR62);
		BFilesR63.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR63.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 63 < (int)BFilesMultiplicity.Value };
		BFileIdR63.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(64, (int)BFilesMultiplicity.Value); };
		BFilesR63.Children.Add(BFileIdR63);
		BFilesR64.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR64.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 64 < (int)BFilesMultiplicity.Value };
		// Math.Max(65, ...). The value is read through an (int) cast before the comparison, so the
		// counter must already hold an int when any FileId changes.
		BFileIdR64.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(65, (int)BFilesMultiplicity.Value); };
		BFilesR64.Children.Add(BFileIdR64);
		BFilesR65.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR65.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 65 < (int)BFilesMultiplicity.Value };
		BFileIdR65.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(66, (int)BFilesMultiplicity.Value); };
		BFilesR65.Children.Add(BFileIdR65);
		BFilesR66.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR66.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 66 < (int)BFilesMultiplicity.Value };
		BFileIdR66.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(67, (int)BFilesMultiplicity.Value); };
		BFilesR66.Children.Add(BFileIdR66);
		BFilesR67.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR67.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 67 < (int)BFilesMultiplicity.Value };
		BFileIdR67.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(68, (int)BFilesMultiplicity.Value); };
		BFilesR67.Children.Add(BFileIdR67);
		BFilesR68.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR68.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 68 < (int)BFilesMultiplicity.Value };
		BFileIdR68.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(69, (int)BFilesMultiplicity.Value); };
		BFilesR68.Children.Add(BFileIdR68);
		BFilesR69.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR69.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 69 < (int)BFilesMultiplicity.Value };
		BFileIdR69.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(70, (int)BFilesMultiplicity.Value); };
		BFilesR69.Children.Add(BFileIdR69);
		BFilesR70.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR70.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 70 < (int)BFilesMultiplicity.Value };
		BFileIdR70.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(71, (int)BFilesMultiplicity.Value); };
		BFilesR70.Children.Add(BFileIdR70);
		BFilesR71.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR71.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 71 < (int)BFilesMultiplicity.Value };
		BFileIdR71.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(72, (int)BFilesMultiplicity.Value); };
		BFilesR71.Children.Add(BFileIdR71);
		BFilesR72.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 72 passes at 73 or more. Like every condition here, the lambda reads the counter
		// afresh each time it is evaluated.
		BFilesR72.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 72 < (int)BFilesMultiplicity.Value };
		BFileIdR72.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(73, (int)BFilesMultiplicity.Value); };
		BFilesR72.Children.Add(BFileIdR72);
		BFilesR73.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR73.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 73 < (int)BFilesMultiplicity.Value };
		BFileIdR73.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(74, (int)BFilesMultiplicity.Value); };
		BFilesR73.Children.Add(BFileIdR73);
		BFilesR74.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR74.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 74 < (int)BFilesMultiplicity.Value };
		BFileIdR74.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(75, (int)BFilesMultiplicity.Value); };
		BFilesR74.Children.Add(BFileIdR74);
		BFilesR75.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR75.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 75 < (int)BFilesMultiplicity.Value };
		BFileIdR75.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(76, (int)BFilesMultiplicity.Value); };
		BFilesR75.Children.Add(BFileIdR75);
		BFilesR76.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR76.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 76 < (int)BFilesMultiplicity.Value };
		BFileIdR76.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(77, (int)BFilesMultiplicity.Value); };
		BFilesR76.Children.Add(BFileIdR76);
		BFilesR77.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR77.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 77 < (int)BFilesMultiplicity.Value };
		BFileIdR77.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(78, (int)BFilesMultiplicity.Value); };
		BFilesR77.Children.Add(BFileIdR77);
		BFilesR78.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR78.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 78 < (int)BFilesMultiplicity.Value };
		BFileIdR78.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(79, (int)BFilesMultiplicity.Value); };
		BFilesR78.Children.Add(BFileIdR78);
		BFilesR79.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR79.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 79 < (int)BFilesMultiplicity.Value };
		BFileIdR79.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(80, (int)BFilesMultiplicity.Value); };
		BFilesR79.Children.Add(BFileIdR79);
		BFilesR80.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR80.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 80 < (int)BFilesMultiplicity.Value };
		// Math.Max(81, ...). Changes in FileIdR80 that repeat the same value still pass the
		// PropertyName check if the item raises the notification; the result is the same counter
		// either way, because Max is idempotent.
		BFileIdR80.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(81, (int)BFilesMultiplicity.Value); };
		BFilesR80.Children.Add(BFileIdR80);
		BFilesR81.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR81.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 81 < (int)BFilesMultiplicity.Value };
		BFileIdR81.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(82, (int)BFilesMultiplicity.Value); };
		BFilesR81.Children.Add(BFileIdR81);
		BFilesR82.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR82.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 82 < (int)BFilesMultiplicity.Value };
		BFileIdR82.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(83, (int)BFilesMultiplicity.Value); };
		BFilesR82.Children.Add(BFileIdR82);
		BFilesR83.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR83.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 83 < (int)BFilesMultiplicity.Value };
		BFileIdR83.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(84, (int)BFilesMultiplicity.Value); };
		BFilesR83.Children.Add(BFileIdR83);
		BFilesR84.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR84.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 84 < (int)BFilesMultiplicity.Value };
		BFileIdR84.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(85, (int)BFilesMultiplicity.Value); };
		BFilesR84.Children.Add(BFileIdR84);
		BFilesR85.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR85.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 85 < (int)BFilesMultiplicity.Value };
		BFileIdR85.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(86, (int)BFilesMultiplicity.Value); };
		BFilesR85.Children.Add(BFileIdR85);
		BFilesR86.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR86.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 86 < (int)BFilesMultiplicity.Value };
		BFileIdR86.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(87, (int)BFilesMultiplicity.Value); };
		BFilesR86.Children.Add(BFileIdR86);
		BFilesR87.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR87.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 87 < (int)BFilesMultiplicity.Value };
		BFileIdR87.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(88, (int)BFilesMultiplicity.Value); };
		BFilesR87.Children.Add(BFileIdR87);
		BFilesR88.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 88 needs 89. With the counter at 128, every test from 0 < 128 up to 127 < 128
		// holds, this one included.
		BFilesR88.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 88 < (int)BFilesMultiplicity.Value };
		BFileIdR88.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(89, (int)BFilesMultiplicity.Value); };
		BFilesR88.Children.Add(BFileIdR88);
		BFilesR89.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR89.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 89 < (int)BFilesMultiplicity.Value };
		BFileIdR89.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(90, (int)BFilesMultiplicity.Value); };
		BFilesR89.Children.Add(BFileIdR89);
		BFilesR90.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR90.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 90 < (int)BFilesMultiplicity.Value };
		BFileIdR90.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(91, (int)BFilesMultiplicity.Value); };
		BFilesR90.Children.Add(BFileIdR90);
		BFilesR91.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR91.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 91 < (int)BFilesMultiplicity.Value };
		BFileIdR91.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(92, (int)BFilesMultiplicity.Value); };
		BFilesR91.Children.Add(BFileIdR91);
		BFilesR92.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR92.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 92 < (int)BFilesMultiplicity.Value };
		BFileIdR92.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(93, (int)BFilesMultiplicity.Value); };
		BFilesR92.Children.Add(BFileIdR92);
		BFilesR93.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR93.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 93 < (int)BFilesMultiplicity.Value };
		BFileIdR93.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(94, (int)BFilesMultiplicity.Value); };
		BFilesR93.Children.Add(BFileIdR93);
		BFilesR94.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR94.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 94 < (int)BFilesMultiplicity.Value };
		BFileIdR94.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(95, (int)BFilesMultiplicity.Value); };
		BFilesR94.Children.Add(BFileIdR94);
		BFilesR95.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR95.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 95 < (int)BFilesMultiplicity.Value };
		BFileIdR95.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(96, (int)BFilesMultiplicity.Value); };
		BFilesR95.Children.Add(BFileIdR95);
		BFilesR96.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR96.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 96 < (int)BFilesMultiplicity.Value };
		// Math.Max(97, ...). With the counter at 97, groups 0 to 96 pass and group 97 is the first
		// one that fails.
		BFileIdR96.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(97, (int)BFilesMultiplicity.Value); };
		BFilesR96.Children.Add(BFileIdR96);
		BFilesR97.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR97.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 97 < (int)BFilesMultiplicity.Value };
		BFileIdR97.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(98, (int)BFilesMultiplicity.Value); };
		BFilesR97.Children.Add(BFileIdR97);
		BFilesR98.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR98.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 98 < (int)BFilesMultiplicity.Value };
		BFileIdR98.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(99, (int)BFilesMultiplicity.Value); };
		BFilesR98.Children.Add(BFileIdR98);
		BFilesR99.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR99.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 99 < (int)BFilesMultiplicity.Value };
		BFileIdR99.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(100, (int)BFilesMultiplicity.Value); };
		BFilesR99.Children.Add(BFileIdR99);
		BFilesR100.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR100.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 100 < (int)BFilesMultiplicity.Value };
		BFileIdR100.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(101, (int)BFilesMultiplicity.Value); };
		BFilesR100.Children.Add(BFileIdR100);
		BFilesR101.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR101.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 101 < (int)BFilesMultiplicity.Value };
		BFileIdR101.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(102, (int)BFilesMultiplicity.Value); };
		BFilesR101.Children.Add(BFileIdR101);
		BFilesR102.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR102.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 102 < (int)BFilesMultiplicity.Value };
		BFileIdR102.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(103, (int)BFilesMultiplicity.Value); };
		BFilesR102.Children.Add(BFileIdR102);
		BFilesR103.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR103.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 103 < (int)BFilesMultiplicity.Value };
		BFileIdR103.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(104, (int)BFilesMultiplicity.Value); };
		BFilesR103.Children.Add(BFileIdR103);
		BFilesR104.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 104 passes at 105 or more. A direct write that sets the counter back down to 50
		// makes this group and every group from 50 up fail again. None of the handlers undoes such
		// a write until some FileId at or above index 50 changes.
		BFilesR104.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 104 < (int)BFilesMultiplicity.Value };
		BFileIdR104.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(105, (int)BFilesMultiplicity.Value); };
		BFilesR104.Children.Add(BFileIdR104);
		BFilesR105.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR105.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 105 < (int)BFilesMultiplicity.Value };
		BFileIdR105.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(106, (int)BFilesMultiplicity.Value); };
		BFilesR105.Children.Add(BFileIdR105);
		BFilesR106.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR106.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 106 < (int)BFilesMultiplicity.Value };
		BFileIdR106.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(107, (int)BFilesMultiplicity.Value); };
		BFilesR106.Children.Add(BFileIdR106);
		BFilesR107.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR107.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 107 < (int)BFilesMultiplicity.Value };
		BFileIdR107.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(108, (int)BFilesMultiplicity.Value); };
		BFilesR107.Children.Add(BFileIdR107);
		BFilesR108.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR108.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 108 < (int)BFilesMultiplicity.Value };
		BFileIdR108.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(109, (int)BFilesMultiplicity.Value); };
		BFilesR108.Children.Add(BFileIdR108);
		BFilesR109.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR109.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 109 < (int)BFilesMultiplicity.Value };
		BFileIdR109.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(110, (int)BFilesMultiplicity.Value); };
		BFilesR109.Children.Add(BFileIdR109);
		BFilesR110.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR110.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 110 < (int)BFilesMultiplicity.Value };
		BFileIdR110.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(111, (int)BFilesMultiplicity.Value); };
		BFilesR110.Children.Add(BFileIdR110);
		BFilesR111.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR111.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 111 < (int)BFilesMultiplicity.Value };
		BFileIdR111.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(112, (int)BFilesMultiplicity.Value); };
		BFilesR111.Children.Add(BFileIdR111);
		BFilesR112.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR112.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 112 < (int)BFilesMultiplicity.Value };
		// Math.Max(113, ...). The events are attached with += on items this constructor created,
		// and nothing here detaches them.
		BFileIdR112.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(113, (int)BFilesMultiplicity.Value); };
		BFilesR112.Children.Add(BFileIdR112);
		BFilesR113.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR113.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 113 < (int)BFilesMultiplicity.Value };
		BFileIdR113.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(114, (int)BFilesMultiplicity.Value); };
		BFilesR113.Children.Add(BFileIdR113);
		BFilesR114.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR114.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 114 < (int)BFilesMultiplicity.Value };
		BFileIdR114.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(115, (int)BFilesMultiplicity.Value); };
		BFilesR114.Children.Add(BFileIdR114);
		BFilesR115.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR115.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 115 < (int)BFilesMultiplicity.Value };
		BFileIdR115.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(116, (int)BFilesMultiplicity.Value); };
		BFilesR115.Children.Add(BFileIdR115);
		BFilesR116.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR116.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 116 < (int)BFilesMultiplicity.Value };
		BFileIdR116.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(117, (int)BFilesMultiplicity.Value); };
		BFilesR116.Children.Add(BFileIdR116);
		BFilesR117.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR117.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 117 < (int)BFilesMultiplicity.Value };
		BFileIdR117.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(118, (int)BFilesMultiplicity.Value); };
		BFilesR117.Children.Add(BFileIdR117);
		BFilesR118.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR118.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 118 < (int)BFilesMultiplicity.Value };
		BFileIdR118.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(119, (int)BFilesMultiplicity.Value); };
		BFilesR118.Children.Add(BFileIdR118);
		BFilesR119.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR119.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 119 < (int)BFilesMultiplicity.Value };
		BFileIdR119.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(120, (int)BFilesMultiplicity.Value); };
		BFilesR119.Children.Add(BFileIdR119);
		BFilesR120.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// Group 120 needs 121. Only the last seven groups, 121 to 127, need a higher counter than
		// this.
		BFilesR120.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 120 < (int)BFilesMultiplicity.Value };
		BFileIdR120.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(121, (int)BFilesMultiplicity.Value); };
		BFilesR120.Children.Add(BFileIdR120);
		BFilesR121.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR121.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 121 < (int)BFilesMultiplicity.Value };
		BFileIdR121.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(122, (int)BFilesMultiplicity.Value); };
		BFilesR121.Children.Add(BFileIdR121);
		BFilesR122.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR122.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 122 < (int)BFilesMultiplicity.Value };
		BFileIdR122.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(123, (int)BFilesMultiplicity.Value); };
		BFilesR122.Children.Add(BFileIdR122);
		BFilesR123.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR123.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 123 < (int)BFilesMultiplicity.Value };
		BFileIdR123.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(124, (int)BFilesMultiplicity.Value); };
		BFilesR123.Children.Add(BFileIdR123);
		BFilesR124.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR124.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 124 < (int)BFilesMultiplicity.Value };
		BFileIdR124.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(125, (int)BFilesMultiplicity.Value); };
		BFilesR124.Children.Add(BFileIdR124);
		BFilesR125.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR125.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 125 < (int)BFilesMultiplicity.Value };
		BFileIdR125.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(126, (int)BFilesMultiplicity.Value); };
		BFilesR125.Children.Add(BFileIdR125);
		BFilesR126.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		BFilesR126.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 126 < (int)BFilesMultiplicity.Value };
		// Math.Max(127, ...). A change in FileIdR126 satisfies every group except group 127, whose
		// test 127 < 127 is false.
		BFileIdR126.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(127, (int)BFilesMultiplicity.Value); };
		BFilesR126.Children.Add(BFileIdR126);
		// Final group's root dependency, identical to the other 127.
		BFilesR127.Dependencies.Add(new Dependency { Item = BListDirR0, Condition = () => BListDirR0.IsValid });
		// The highest threshold in the message: only a counter of 128 or more satisfies group 127.
		BFilesR127.DependencyMultiplicity = new Dependency{ Item = BFilesMultiplicity, Condition = () => 127 < (int)BFilesMultiplicity.Value };
		// Math.Max(128, ...), the largest constant any handler uses. After any change in
		// FileIdR127 the counter is at least 128, and every group's multiplicity condition holds.
		BFileIdR127.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BFilesMultiplicity.Value = Math.Max(128, (int)BFilesMultiplicity.Value); };
		// Last child attached. Every group now holds exactly its own FileId, and group k's FileId
		// is FileIdRk.
		BFilesR127.Children.Add(BFileIdR127);
		// The fully wired root is placed in the first RootBlock slot. Because this assignment
		// comes last, anything reading RootBlock[0] after construction sees every child,
		// dependency and handler already in place.
		RootBlock[0] = BListDirR0;
}
	}
    }
}
