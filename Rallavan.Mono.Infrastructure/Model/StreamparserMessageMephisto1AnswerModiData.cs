/*
 * Builds the node tree for message 10, "AnswerModiData". A single root block holds twenty one-byte
 * MName character blocks, five DXName and five DYName character blocks, two hidden byte spacers,
 * six short values and three string adapters. The constructor creates every node, adds them to the
 * root's Children in a fixed order, wires each repeated block to a counter item, and stores the
 * root in RootBlock[0], which Data reads back. Each counter starts at its block count and gates
 * block k through the condition k < counter, while a change to character k raises that counter to
 * at least k+1. The nested classes' properties look their items up by name on every access, and
 * the adapters turn each character run into a string through the Helper byte arrays.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Extensions;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Message type whose whole tree is assembled in the constructor; callers reach that tree
    /// through Data.
    /// </summary>
    public class StreamparserMessageMephisto1AnswerModiData : StreamparserMessage
    {
        /// <summary>
        /// Root block type. Its properties hold no state of their own: each get or set searches the
        /// block's Blocks or Items again, so they always reflect the current tree.
        /// </summary>
        public class CModiData : Block
        {
            #region polymorphe Helper
            /// <summary>
            /// Filters Blocks down to the CMName entries, in the order Blocks yields them, and
            /// copies them into a new array on every call. With the constructor's tree, that gives
            /// MNameR0 to MNameR19. HelperMName evaluates this property once per loop index, so one
            /// helper read filters Blocks as many times as the counter says.
            /// </summary>
            public CMName[] BlockMName { get { return (from Block b in Blocks where b is CMName select (CMName)b).ToArray(); } }
            /// <summary>
            /// Matches the counter by the exact UniqueName "MNameMultiplicity" rather than by the
            /// last-R prefix rule the wrappers use, because counter names carry no R index.
            /// SingleOrDefault returns null when no item matches, so .Value then throws
            /// NullReferenceException; two matches throw InvalidOperationException. The (int) cast
            /// must stay in step with the Item&lt;int&gt; the constructor creates. Setting the
            /// counter adds or removes no blocks; it only changes which blocks pass their
            /// multiplicity condition.
            /// </summary>
            public int BlockMNameMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "MNameMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "MNameMultiplicity").Value = value; } }
            /// <summary>
            /// The getter sizes its array by the counter, not by the number of blocks, and copies
            /// the CharMName of block i into slot i. With the counter at 3, it returns the bytes of
            /// MNameR0 to MNameR2; a counter of 0 gives an empty array. The setter copies from the
            /// front up to the shorter of value and the block list. A 25-byte input fills only the
            /// 20 blocks, and a 3-byte input leaves block 3 onward untouched. The setter never
            /// writes the counter itself; any rise comes from the PropertyChanged handlers wired on
            /// the character items.
            /// </summary>
            public byte[] HelperMName { get { byte[] temp = new byte[BlockMNameMultiplicity]; for (int i = 0; i < BlockMNameMultiplicity; i++) temp[i] = BlockMName[i].ItemCharMName; return temp; } set { for (int i = 0; i < value.Length && i < BlockMName.Length; i++) BlockMName[i].ItemCharMName = value[i]; } }
            /// <summary>
            /// Same filtering as BlockMName, over CDXName; with the constructor's tree it yields
            /// DXNameR0 to DXNameR4.
            /// </summary>
            public CDXName[] BlockDXName { get { return (from Block b in Blocks where b is CDXName select (CDXName)b).ToArray(); } }
            /// <summary>
            /// Same exact-name lookup and null or duplicate behaviour as BlockMNameMultiplicity,
            /// for the DX counter that starts at 5.
            /// </summary>
            public int BlockDXNameMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DXNameMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "DXNameMultiplicity").Value = value; } }
            /// <summary>
            /// Same copy rules as HelperMName over the five DXName blocks: a read is sized by the
            /// DX counter, and a write is clipped to five bytes.
            /// </summary>
            public byte[] HelperDXName { get { byte[] temp = new byte[BlockDXNameMultiplicity]; for (int i = 0; i < BlockDXNameMultiplicity; i++) temp[i] = BlockDXName[i].ItemCharDXName; return temp; } set { for (int i = 0; i < value.Length && i < BlockDXName.Length; i++) BlockDXName[i].ItemCharDXName = value[i]; } }
            /// <summary>
            /// DY counterparts of the three DX members above, working over DYNameR0 to DYNameR4 and
            /// the DYNameMultiplicity counter with the same rules.
            /// </summary>
            public CDYName[] BlockDYName { get { return (from Block b in Blocks where b is CDYName select (CDYName)b).ToArray(); } }
            public int BlockDYNameMultiplicity { get { return (int)Items.SingleOrDefault(i => i.UniqueName == "DYNameMultiplicity").Value; } set { Items.SingleOrDefault(i => i.UniqueName == "DYNameMultiplicity").Value = value; } }
            public byte[] HelperDYName { get { byte[] temp = new byte[BlockDYNameMultiplicity]; for (int i = 0; i < BlockDYNameMultiplicity; i++) temp[i] = BlockDYName[i].ItemCharDYName; return temp; } set { for (int i = 0; i < value.Length && i < BlockDYName.Length; i++) BlockDYName[i].ItemCharDYName = value[i]; } }
            #endregion polymorphe Helper
            #region Item Wrapper
 	        /// <summary>
 	        /// Each wrapper finds its item by stripping the index suffix: the text before the last
 	        /// 'R' in UniqueName must equal the base name, so "DummySpacerR0" matches
 	        /// "DummySpacer". The Contains('R') test comes first because LastIndexOf returns -1
 	        /// when there is no R, and Substring(0, -1) would throw. The exact comparison keeps
 	        /// this property from picking up "DummySpacer2R0", whose prefix is "DummySpacer2". A
 	        /// missing item again gives a null and a NullReferenceException on .Value.
 	        /// </summary>
 	        public byte ItemDummySpacer { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer").Value = value; } }
 	        /// <summary>
 	        /// Separate hidden byte, placed after the DY run in Children, whereas DummySpacer sits
 	        /// after the DX run.
 	        /// </summary>
 	        public byte ItemDummySpacer2 { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer2").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DummySpacer2").Value = value; } }
 	        /// <summary>
 	        /// A base name that itself contains R still resolves, since only the last R is cut.
 	        /// "RefAxeDxR0" has R at index 0 and index 8, and Substring(0, 8) gives "RefAxeDx". The
 	        /// short cast must match the Item&lt;short&gt; created for it.
 	        /// </summary>
 	        public short ItemRefAxeDx { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDx").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDx").Value = value; } }
 	        public short ItemRefAxeDy { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDy").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "RefAxeDy").Value = value; } }
 	        public short ItemUKompens { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UKompens").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "UKompens").Value = value; } }
 	        public short ItemOffsetDxDy { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "OffsetDxDy").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "OffsetDxDy").Value = value; } }
 	        /// <summary>
 	        /// The prefix match is exact, so ItemDxL finds only "DxLR0" and ItemDy only "DyR0".
 	        /// ItemDy does not match "DyNameMultiplicity" or the DY name blocks, because those
 	        /// names contain no R to cut at.
 	        /// </summary>
 	        public short ItemDxL { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxL").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DxL").Value = value; } }
 	        public short ItemDy { get { return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Dy").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Dy").Value = value; } }
 	        /// <summary>
 	        /// Resolves "AdapterMNameR0" by the same prefix rule. The constructor gives that
 	        /// adapter a Getter that decodes HelperMName, so the string read here follows the
 	        /// current MName counter and bytes.
 	        /// </summary>
 	        public string AdapterMName { get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterMName").Value = value; } }
 	        public string AdapterDXName { get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDXName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDXName").Value = value; } }
 	        public string AdapterDYName { get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDYName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AdapterDYName").Value = value; } }
 	        #endregion
 	        #region multipleBlocks
 	        #endregion		    
        }
        /// <summary>
        /// One-character block. The constructor makes twenty of these, each owning a single byte
        /// item named CharMNameRk, which ItemCharMName resolves by the last-R prefix rule.
        /// </summary>
        public class CMName : Block
        {
            #region Item Wrapper
 	        	        public byte ItemCharMName { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharMName").Value = value; } }
 	        #endregion
 	        #region multipleBlocks
 	        	    
 	        #endregion		    
        }
        /// <summary>
        /// One-character block of the DX run. There are five instances, each with one CharDXNameRk
        /// byte resolved the same way.
        /// </summary>
        public class CDXName : Block
        {
            #region Item Wrapper
 	        	        public byte ItemCharDXName { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDXName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDXName").Value = value; } }
 	        #endregion
 	        #region multipleBlocks
 	        	    
 	        #endregion		    
        }
        /// <summary>
        /// One-character block of the DY run. There are five instances, each with one CharDYNameRk
        /// byte resolved the same way.
        /// </summary>
        public class CDYName : Block
        {
            #region Item Wrapper
 	        	        public byte ItemCharDYName { get { return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDYName").Value; } set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharDYName").Value = value; } }
 	        #endregion
 	        #region multipleBlocks
 	        	    
 	        #endregion		    
        }

        /// <summary>
        /// Works in three stages. First it creates the root, its items, the repeated blocks and the
        /// counters. Next it adds these to Children and wires dependencies, multiplicity gates,
        /// handlers and adapter getters. Last it publishes the root in RootBlock[0]. Items receive
        /// their owning block through the Item constructor and are also added to that block's
        /// Children explicitly. The wiring lambdas capture the local variables, so the conditions
        /// and getters read live values whenever they run, not the values present at construction.
        /// </summary>
        public StreamparserMessageMephisto1AnswerModiData()
        {
            Id = 10;
            // Name and UniqueName are the same here; nested nodes instead carry an Rk index in
            // UniqueName, which the wrapper properties rely on.
            Name = "AnswerModiData";
            UniqueName = "AnswerModiData";
            #region create Blocks and Items
            #region ModiData (Block)
            // The one root instance takes index R0; every repeated block below is numbered R0
            // upward in its own run.
            CModiData BModiDataR0 = new CModiData() {Name = "ModiDataR0", UniqueName = "ModiDataR0"};
            #region Items
            // The spacers are created here but placed later in Children. GuiLevel Hidden is set
            // only on these two items, and both stay marked serializable like the other data
            // items.
            Item<byte> IDummySpacerR0 = new Item<byte>(BModiDataR0) { UniqueName = "DummySpacerR0", Name = "DummySpacer", GuiLevel = Interfaces.GuiLevelEnum.Hidden, ValueIsWritable = true, IsSerializable = true };
            Item<byte> IDummySpacer2R0 = new Item<byte>(BModiDataR0) { UniqueName = "DummySpacer2R0", Name = "DummySpacer2", GuiLevel = Interfaces.GuiLevelEnum.Hidden, ValueIsWritable = true, IsSerializable = true };
            // The six short items set no GuiLevel, so they keep Item's default level.
            Item<short> IRefAxeDxR0 = new Item<short>(BModiDataR0) { UniqueName = "RefAxeDxR0", Name = "RefAxeDx", ValueIsWritable = true, IsSerializable = true };
            Item<short> IRefAxeDyR0 = new Item<short>(BModiDataR0) { UniqueName = "RefAxeDyR0", Name = "RefAxeDy", ValueIsWritable = true, IsSerializable = true };
            Item<short> IUKompensR0 = new Item<short>(BModiDataR0) { UniqueName = "UKompensR0", Name = "UKompens", ValueIsWritable = true, IsSerializable = true };
            Item<short> IOffsetDxDyR0 = new Item<short>(BModiDataR0) { UniqueName = "OffsetDxDyR0", Name = "OffsetDxDy", ValueIsWritable = true, IsSerializable = true };
            Item<short> IDxLR0 = new Item<short>(BModiDataR0) { UniqueName = "DxLR0", Name = "DxL", ValueIsWritable = true, IsSerializable = true };
            Item<short> IDyR0 = new Item<short>(BModiDataR0) { UniqueName = "DyR0", Name = "Dy", ValueIsWritable = true, IsSerializable = true };
            // Adapters get no owning block and no IsSerializable flag at creation; their values
            // come from the Getters assigned below. Unlike the items, their Name also keeps the R0
            // suffix.
            ItemAdapter<string> IAdapterMNameR0 = new ItemAdapter<string>() { UniqueName = "AdapterMNameR0", Name = "AdapterMNameR0" };
            ItemAdapter<string> IAdapterDXNameR0 = new ItemAdapter<string>() { UniqueName = "AdapterDXNameR0", Name = "AdapterDXNameR0" };
            ItemAdapter<string> IAdapterDYNameR0 = new ItemAdapter<string>() { UniqueName = "AdapterDYNameR0", Name = "AdapterDYNameR0" };
            #endregion
            #region blocks
            #region MName (Block)
            // Twenty MName blocks, R0 to R19. Each wraps one CharMName byte; the block's Name and
            // UniqueName carry the index, and every item shares the Name "CharMName".
            CMName BMNameR0 = new CMName() {Name = "MNameR0", UniqueName = "MNameR0"};
            #region Items
            Item<byte> ICharMNameR0 = new Item<byte>(BMNameR0) { UniqueName = "CharMNameR0", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR1 = new CMName() {Name = "MNameR1", UniqueName = "MNameR1"};
            #region Items
            Item<byte> ICharMNameR1 = new Item<byte>(BMNameR1) { UniqueName = "CharMNameR1", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR2 = new CMName() {Name = "MNameR2", UniqueName = "MNameR2"};
            #region Items
            Item<byte> ICharMNameR2 = new Item<byte>(BMNameR2) { UniqueName = "CharMNameR2", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR3 = new CMName() {Name = "MNameR3", UniqueName = "MNameR3"};
            #region Items
            Item<byte> ICharMNameR3 = new Item<byte>(BMNameR3) { UniqueName = "CharMNameR3", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR4 = new CMName() {Name = "MNameR4", UniqueName = "MNameR4"};
            #region Items
            Item<byte> ICharMNameR4 = new Item<byte>(BMNameR4) { UniqueName = "CharMNameR4", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR5 = new CMName() {Name = "MNameR5", UniqueName = "MNameR5"};
            #region Items
            Item<byte> ICharMNameR5 = new Item<byte>(BMNameR5) { UniqueName = "CharMNameR5", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR6 = new CMName() {Name = "MNameR6", UniqueName = "MNameR6"};
            #region Items
            Item<byte> ICharMNameR6 = new Item<byte>(BMNameR6) { UniqueName = "CharMNameR6", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR7 = new CMName() {Name = "MNameR7", UniqueName = "MNameR7"};
            #region Items
            Item<byte> ICharMNameR7 = new Item<byte>(BMNameR7) { UniqueName = "CharMNameR7", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR8 = new CMName() {Name = "MNameR8", UniqueName = "MNameR8"};
            #region Items
            Item<byte> ICharMNameR8 = new Item<byte>(BMNameR8) { UniqueName = "CharMNameR8", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR9 = new CMName() {Name = "MNameR9", UniqueName = "MNameR9"};
            #region Items
            Item<byte> ICharMNameR9 = new Item<byte>(BMNameR9) { UniqueName = "CharMNameR9", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR10 = new CMName() {Name = "MNameR10", UniqueName = "MNameR10"};
            #region Items
            Item<byte> ICharMNameR10 = new Item<byte>(BMNameR10) { UniqueName = "CharMNameR10", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR11 = new CMName() {Name = "MNameR11", UniqueName = "MNameR11"};
            #region Items
            Item<byte> ICharMNameR11 = new Item<byte>(BMNameR11) { UniqueName = "CharMNameR11", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR12 = new CMName() {Name = "MNameR12", UniqueName = "MNameR12"};
            #region Items
            Item<byte> ICharMNameR12 = new Item<byte>(BMNameR12) { UniqueName = "CharMNameR12", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR13 = new CMName() {Name = "MNameR13", UniqueName = "MNameR13"};
            #region Items
            Item<byte> ICharMNameR13 = new Item<byte>(BMNameR13) { UniqueName = "CharMNameR13", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR14 = new CMName() {Name = "MNameR14", UniqueName = "MNameR14"};
            #region Items
            Item<byte> ICharMNameR14 = new Item<byte>(BMNameR14) { UniqueName = "CharMNameR14", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR15 = new CMName() {Name = "MNameR15", UniqueName = "MNameR15"};
            #region Items
            Item<byte> ICharMNameR15 = new Item<byte>(BMNameR15) { UniqueName = "CharMNameR15", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR16 = new CMName() {Name = "MNameR16", UniqueName = "MNameR16"};
            #region Items
            Item<byte> ICharMNameR16 = new Item<byte>(BMNameR16) { UniqueName = "CharMNameR16", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR17 = new CMName() {Name = "MNameR17", UniqueName = "MNameR17"};
            #region Items
            Item<byte> ICharMNameR17 = new Item<byte>(BMNameR17) { UniqueName = "CharMNameR17", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR18 = new CMName() {Name = "MNameR18", UniqueName = "MNameR18"};
            #region Items
            Item<byte> ICharMNameR18 = new Item<byte>(BMNameR18) { UniqueName = "CharMNameR18", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region MName (Block)
            CMName BMNameR19 = new CMName() {Name = "MNameR19", UniqueName = "MNameR19"};
            #region Items
            Item<byte> ICharMNameR19 = new Item<byte>(BMNameR19) { UniqueName = "CharMNameR19", Name = "CharMName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DXName (Block)
            // Five DXName blocks with the same one-byte layout as the MName run.
            CDXName BDXNameR0 = new CDXName() {Name = "DXNameR0", UniqueName = "DXNameR0"};
            #region Items
            Item<byte> ICharDXNameR0 = new Item<byte>(BDXNameR0) { UniqueName = "CharDXNameR0", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DXName (Block)
            CDXName BDXNameR1 = new CDXName() {Name = "DXNameR1", UniqueName = "DXNameR1"};
            #region Items
            Item<byte> ICharDXNameR1 = new Item<byte>(BDXNameR1) { UniqueName = "CharDXNameR1", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DXName (Block)
            CDXName BDXNameR2 = new CDXName() {Name = "DXNameR2", UniqueName = "DXNameR2"};
            #region Items
            Item<byte> ICharDXNameR2 = new Item<byte>(BDXNameR2) { UniqueName = "CharDXNameR2", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DXName (Block)
            CDXName BDXNameR3 = new CDXName() {Name = "DXNameR3", UniqueName = "DXNameR3"};
            #region Items
            Item<byte> ICharDXNameR3 = new Item<byte>(BDXNameR3) { UniqueName = "CharDXNameR3", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DXName (Block)
            CDXName BDXNameR4 = new CDXName() {Name = "DXNameR4", UniqueName = "DXNameR4"};
            #region Items
            Item<byte> ICharDXNameR4 = new Item<byte>(BDXNameR4) { UniqueName = "CharDXNameR4", Name = "CharDXName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DYName (Block)
            // Five DYName blocks with the same one-byte layout.
            CDYName BDYNameR0 = new CDYName() {Name = "DYNameR0", UniqueName = "DYNameR0"};
            #region Items
            Item<byte> ICharDYNameR0 = new Item<byte>(BDYNameR0) { UniqueName = "CharDYNameR0", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DYName (Block)
            CDYName BDYNameR1 = new CDYName() {Name = "DYNameR1", UniqueName = "DYNameR1"};
            #region Items
            Item<byte> ICharDYNameR1 = new Item<byte>(BDYNameR1) { UniqueName = "CharDYNameR1", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DYName (Block)
            CDYName BDYNameR2 = new CDYName() {Name = "DYNameR2", UniqueName = "DYNameR2"};
            #region Items
            Item<byte> ICharDYNameR2 = new Item<byte>(BDYNameR2) { UniqueName = "CharDYNameR2", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DYName (Block)
            CDYName BDYNameR3 = new CDYName() {Name = "DYNameR3", UniqueName = "DYNameR3"};
            #region Items
            Item<byte> ICharDYNameR3 = new Item<byte>(BDYNameR3) { UniqueName = "CharDYNameR3", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region DYName (Block)
            CDYName BDYNameR4 = new CDYName() {Name = "DYNameR4", UniqueName = "DYNameR4"};
            #region Items
            Item<byte> ICharDYNameR4 = new Item<byte>(BDYNameR4) { UniqueName = "CharDYNameR4", Name = "CharDYName", ValueIsWritable = true, IsSerializable = true };
            #endregion
            #endregion
            #region Counters

            // The counters start at the full block count (20, 5 and 5), so every repeated block
            // passes its multiplicity gate until a counter is lowered. They are marked not
            // serializable, unlike the data items, and use GuiLevel Specialist. They are created
            // with the root as owner, which is why the CModiData multiplicity properties find
            // them.
            Item<int> BMNameMultiplicity = new Item<int>(BModiDataR0) { UniqueName = "MNameMultiplicity", Name = "MNameMultiplicity", GuiLevel = Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 20, IsSerializable = false };
            Item<int> BDXNameMultiplicity = new Item<int>(BModiDataR0) { UniqueName = "DXNameMultiplicity", Name = "DXNameMultiplicity", GuiLevel = Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 5, IsSerializable = false };
            Item<int> BDYNameMultiplicity = new Item<int>(BModiDataR0) { UniqueName = "DYNameMultiplicity", Name = "DYNameMultiplicity", GuiLevel = Interfaces.GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 5, IsSerializable = false };
            #endregion
            #endregion
            #endregion
            #endregion
            #region Building the Hierachy

            // Children keeps the order of these adds: each counter comes directly before the run
            // it counts, then the spacers, the six shorts and the three adapters. Reordering these
            // lines changes the order in which the children are held under the root.
            BModiDataR0.Children.Add(BMNameMultiplicity);
            BModiDataR0.Children.Add(BMNameR0);
            BModiDataR0.Children.Add(BMNameR1);
            BModiDataR0.Children.Add(BMNameR2);
            BModiDataR0.Children.Add(BMNameR3);
            BModiDataR0.Children.Add(BMNameR4);
            BModiDataR0.Children.Add(BMNameR5);
            BModiDataR0.Children.Add(BMNameR6);
            BModiDataR0.Children.Add(BMNameR7);
            BModiDataR0.Children.Add(BMNameR8);
            BModiDataR0.Children.Add(BMNameR9);
            BModiDataR0.Children.Add(BMNameR10);
            BModiDataR0.Children.Add(BMNameR11);
            BModiDataR0.Children.Add(BMNameR12);
            BModiDataR0.Children.Add(BMNameR13);
            BModiDataR0.Children.Add(BMNameR14);
            BModiDataR0.Children.Add(BMNameR15);
            BModiDataR0.Children.Add(BMNameR16);
            BModiDataR0.Children.Add(BMNameR17);
            BModiDataR0.Children.Add(BMNameR18);
            BModiDataR0.Children.Add(BMNameR19);
            // The DX counter opens the DX run, just as the MName counter opened the MName run.
            BModiDataR0.Children.Add(BDXNameMultiplicity);
            BModiDataR0.Children.Add(BDXNameR0);
            BModiDataR0.Children.Add(BDXNameR1);
            BModiDataR0.Children.Add(BDXNameR2);
            BModiDataR0.Children.Add(BDXNameR3);
            BModiDataR0.Children.Add(BDXNameR4);
            // DummySpacer sits between the end of the DX run and the DY counter.
            BModiDataR0.Children.Add(IDummySpacerR0);
            BModiDataR0.Children.Add(BDYNameMultiplicity);
            BModiDataR0.Children.Add(BDYNameR0);
            BModiDataR0.Children.Add(BDYNameR1);
            BModiDataR0.Children.Add(BDYNameR2);
            BModiDataR0.Children.Add(BDYNameR3);
            BModiDataR0.Children.Add(BDYNameR4);
            // DummySpacer2 closes the DY run, ahead of the six short values.
            BModiDataR0.Children.Add(IDummySpacer2R0);
            // The shorts follow in this order: RefAxeDx, RefAxeDy, UKompens, OffsetDxDy, DxL, Dy.
            BModiDataR0.Children.Add(IRefAxeDxR0);
            BModiDataR0.Children.Add(IRefAxeDyR0);
            BModiDataR0.Children.Add(IUKompensR0);
            BModiDataR0.Children.Add(IOffsetDxDyR0);
            BModiDataR0.Children.Add(IDxLR0);
            BModiDataR0.Children.Add(IDyR0);
            // The adapter's Dependencies list holds only the first character item of its run,
            // CharMNameR0.
            IAdapterMNameR0.Dependencies.Add(ICharMNameR0);
            // The Getter closes over the root block, so each call re-reads HelperMName with the
            // current counter and bytes and hands the array to the StringFromByteArray extension.
            // With the counter at 3, it decodes MNameR0 to MNameR2.
            IAdapterMNameR0.Getter = () => BModiDataR0.HelperMName.StringFromByteArray();
            // Adapters are added last, after all the items their Getters read are already in
            // place.
            BModiDataR0.Children.Add(IAdapterMNameR0);
            // The DX adapter follows the same pattern, listing only CharDXNameR0 and decoding
            // HelperDXName.
            IAdapterDXNameR0.Dependencies.Add(ICharDXNameR0);
            IAdapterDXNameR0.Getter = () => BModiDataR0.HelperDXName.StringFromByteArray();
            BModiDataR0.Children.Add(IAdapterDXNameR0);
            // The DY adapter follows the same pattern, listing only CharDYNameR0 and decoding
            // HelperDYName.
            IAdapterDYNameR0.Dependencies.Add(ICharDYNameR0);
            IAdapterDYNameR0.Getter = () => BModiDataR0.HelperDYName.StringFromByteArray();
            BModiDataR0.Children.Add(IAdapterDYNameR0);
            // Every repeated block depends on the root through a condition that reads
            // BModiDataR0.IsValid when it is evaluated, not when it is wired.
            BMNameR0.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            // The multiplicity gate for block k is k < counter: MNameR0 needs a counter of at
            // least 1, and MNameR19 needs 20. With the counter at 3, blocks 0 to 2 pass and blocks
            // 3 to 19 fail.
            BMNameR0.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 0 < (int)BMNameMultiplicity.Value};
            // When CharMNameR0 reports a Value change, the counter is raised to at least 1 and
            // never lowered, so writing a character extends the active range to cover it. For
            // example, with the counter at 3, a change to CharMNameR7 sets it to max(8, 3) = 8.
            // Other property names are ignored.
            ICharMNameR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(1, (int)BMNameMultiplicity.Value); };
            BMNameR0.Children.Add(ICharMNameR0);
            BMNameR1.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            // From here on, each MName block repeats the pattern with k one higher: gate k <
            // counter, and a handler that raises the counter to k+1.
            BMNameR1.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 1 < (int)BMNameMultiplicity.Value};
            ICharMNameR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(2, (int)BMNameMultiplicity.Value); };
            BMNameR1.Children.Add(ICharMNameR1);
            BMNameR2.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR2.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 2 < (int)BMNameMultiplicity.Value};
            ICharMNameR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(3, (int)BMNameMultiplicity.Value); };
            BMNameR2.Children.Add(ICharMNameR2);
            BMNameR3.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR3.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 3 < (int)BMNameMultiplicity.Value};
            ICharMNameR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(4, (int)BMNameMultiplicity.Value); };
            BMNameR3.Children.Add(ICharMNameR3);
            BMNameR4.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR4.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 4 < (int)BMNameMultiplicity.Value};
            ICharMNameR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(5, (int)BMNameMultiplicity.Value); };
            BMNameR4.Children.Add(ICharMNameR4);
            BMNameR5.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR5.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 5 < (int)BMNameMultiplicity.Value};
            ICharMNameR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(6, (int)BMNameMultiplicity.Value); };
            BMNameR5.Children.Add(ICharMNameR5);
            BMNameR6.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR6.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 6 < (int)BMNameMultiplicity.Value};
            ICharMNameR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(7, (int)BMNameMultiplicity.Value); };
            BMNameR6.Children.Add(ICharMNameR6);
            BMNameR7.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR7.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 7 < (int)BMNameMultiplicity.Value};
            ICharMNameR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(8, (int)BMNameMultiplicity.Value); };
            BMNameR7.Children.Add(ICharMNameR7);
            BMNameR8.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR8.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 8 < (int)BMNameMultiplicity.Value};
            ICharMNameR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(9, (int)BMNameMultiplicity.Value); };
            BMNameR8.Children.Add(ICharMNameR8);
            BMNameR9.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR9.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 9 < (int)BMNameMultiplicity.Value};
            ICharMNameR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(10, (int)BMNameMultiplicity.Value); };
            BMNameR9.Children.Add(ICharMNameR9);
            BMNameR10.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR10.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 10 < (int)BMNameMultiplicity.Value};
            ICharMNameR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(11, (int)BMNameMultiplicity.Value); };
            BMNameR10.Children.Add(ICharMNameR10);
            BMNameR11.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR11.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 11 < (int)BMNameMultiplicity.Value};
            ICharMNameR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(12, (int)BMNameMultiplicity.Value); };
            BMNameR11.Children.Add(ICharMNameR11);
            BMNameR12.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR12.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 12 < (int)BMNameMultiplicity.Value};
            ICharMNameR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(13, (int)BMNameMultiplicity.Value); };
            BMNameR12.Children.Add(ICharMNameR12);
            BMNameR13.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR13.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 13 < (int)BMNameMultiplicity.Value};
            ICharMNameR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(14, (int)BMNameMultiplicity.Value); };
            BMNameR13.Children.Add(ICharMNameR13);
            BMNameR14.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR14.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 14 < (int)BMNameMultiplicity.Value};
            ICharMNameR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(15, (int)BMNameMultiplicity.Value); };
            BMNameR14.Children.Add(ICharMNameR14);
            BMNameR15.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR15.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 15 < (int)BMNameMultiplicity.Value};
            ICharMNameR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(16, (int)BMNameMultiplicity.Value); };
            BMNameR15.Children.Add(ICharMNameR15);
            BMNameR16.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR16.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 16 < (int)BMNameMultiplicity.Value};
            ICharMNameR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(17, (int)BMNameMultiplicity.Value); };
            BMNameR16.Children.Add(ICharMNameR16);
            BMNameR17.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR17.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 17 < (int)BMNameMultiplicity.Value};
            ICharMNameR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(18, (int)BMNameMultiplicity.Value); };
            BMNameR17.Children.Add(ICharMNameR17);
            BMNameR18.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR18.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 18 < (int)BMNameMultiplicity.Value};
            ICharMNameR18.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(19, (int)BMNameMultiplicity.Value); };
            BMNameR18.Children.Add(ICharMNameR18);
            BMNameR19.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BMNameR19.DependencyMultiplicity = new Dependency() { Item = BMNameMultiplicity, Condition = () => 19 < (int)BMNameMultiplicity.Value};
            // The last MName handler raises the counter to 20, its start value. No handler can
            // lift the counter past the twenty blocks that exist.
            ICharMNameR19.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BMNameMultiplicity.Value = Math.Max(20, (int)BMNameMultiplicity.Value); };
            BMNameR19.Children.Add(ICharMNameR19);
            // The DX run repeats the MName wiring against the DX counter; its gates run from 0 <
            // counter to 4 < counter.
            BDXNameR0.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDXNameR0.DependencyMultiplicity = new Dependency() { Item = BDXNameMultiplicity, Condition = () => 0 < (int)BDXNameMultiplicity.Value};
            ICharDXNameR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDXNameMultiplicity.Value = Math.Max(1, (int)BDXNameMultiplicity.Value); };
            BDXNameR0.Children.Add(ICharDXNameR0);
            BDXNameR1.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDXNameR1.DependencyMultiplicity = new Dependency() { Item = BDXNameMultiplicity, Condition = () => 1 < (int)BDXNameMultiplicity.Value};
            ICharDXNameR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDXNameMultiplicity.Value = Math.Max(2, (int)BDXNameMultiplicity.Value); };
            BDXNameR1.Children.Add(ICharDXNameR1);
            BDXNameR2.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDXNameR2.DependencyMultiplicity = new Dependency() { Item = BDXNameMultiplicity, Condition = () => 2 < (int)BDXNameMultiplicity.Value};
            ICharDXNameR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDXNameMultiplicity.Value = Math.Max(3, (int)BDXNameMultiplicity.Value); };
            BDXNameR2.Children.Add(ICharDXNameR2);
            BDXNameR3.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDXNameR3.DependencyMultiplicity = new Dependency() { Item = BDXNameMultiplicity, Condition = () => 3 < (int)BDXNameMultiplicity.Value};
            ICharDXNameR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDXNameMultiplicity.Value = Math.Max(4, (int)BDXNameMultiplicity.Value); };
            BDXNameR3.Children.Add(ICharDXNameR3);
            BDXNameR4.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDXNameR4.DependencyMultiplicity = new Dependency() { Item = BDXNameMultiplicity, Condition = () => 4 < (int)BDXNameMultiplicity.Value};
            // The last DX handler raises the counter to 5, the DX counter's start value and block
            // count.
            ICharDXNameR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDXNameMultiplicity.Value = Math.Max(5, (int)BDXNameMultiplicity.Value); };
            BDXNameR4.Children.Add(ICharDXNameR4);
            // The DY run repeats the same wiring against the DY counter, from 0 < counter up to a
            // handler that raises it to 5.
            BDYNameR0.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDYNameR0.DependencyMultiplicity = new Dependency() { Item = BDYNameMultiplicity, Condition = () => 0 < (int)BDYNameMultiplicity.Value};
            ICharDYNameR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDYNameMultiplicity.Value = Math.Max(1, (int)BDYNameMultiplicity.Value); };
            BDYNameR0.Children.Add(ICharDYNameR0);
            BDYNameR1.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDYNameR1.DependencyMultiplicity = new Dependency() { Item = BDYNameMultiplicity, Condition = () => 1 < (int)BDYNameMultiplicity.Value};
            ICharDYNameR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDYNameMultiplicity.Value = Math.Max(2, (int)BDYNameMultiplicity.Value); };
            BDYNameR1.Children.Add(ICharDYNameR1);
            BDYNameR2.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDYNameR2.DependencyMultiplicity = new Dependency() { Item = BDYNameMultiplicity, Condition = () => 2 < (int)BDYNameMultiplicity.Value};
            ICharDYNameR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDYNameMultiplicity.Value = Math.Max(3, (int)BDYNameMultiplicity.Value); };
            BDYNameR2.Children.Add(ICharDYNameR2);
            BDYNameR3.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDYNameR3.DependencyMultiplicity = new Dependency() { Item = BDYNameMultiplicity, Condition = () => 3 < (int)BDYNameMultiplicity.Value};
            ICharDYNameR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDYNameMultiplicity.Value = Math.Max(4, (int)BDYNameMultiplicity.Value); };
            BDYNameR3.Children.Add(ICharDYNameR3);
            BDYNameR4.Dependencies.Add(new Dependency() { Item = BModiDataR0, Condition = () => BModiDataR0.IsValid });
            BDYNameR4.DependencyMultiplicity = new Dependency() { Item = BDYNameMultiplicity, Condition = () => 4 < (int)BDYNameMultiplicity.Value};
            ICharDYNameR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") BDYNameMultiplicity.Value = Math.Max(5, (int)BDYNameMultiplicity.Value); };
            BDYNameR4.Children.Add(ICharDYNameR4);

            #endregion

            #region Add to Block collection
            // The root is stored at index 0 of RootBlock. Data casts that slot back to CModiData,
            // so any other block type placed there would make Data throw InvalidCastException.
            RootBlock[0] = BModiDataR0;
            #endregion
        }

        public CModiData Data
        {
            // Casts on every access with no caching, so Data always returns whatever block
            // currently sits at RootBlock[0].
            get { return (CModiData)RootBlock[0]; }
        }
    }
}
