/*
 * Builds, in one constructor, the message definition with Id 118 and name NAck. It is a receive
 * block holding a byte NackedMessage, a NAckErrorId ErrorCode, an Int32 AdditionalInfoMultiplicity
 * that is not serialized, and 128 AdditionalInfo sub-telegrams, R0 to R127, each wrapping one
 * writable byte named Info. Every node is created first, then attached to the receive block in a
 * fixed order, then wired up. Each sub-telegram k gets two conditions: the receive block must be
 * valid, and k must be less than the multiplicity value. Writing the Info byte of slot k raises
 * the multiplicity to at least k + 1, so the active range grows to cover the highest slot written,
 * and the finished block is stored last in RootBlock[0].
 */
using System;
using Rallavan.Mono.Infrastructure.Interfaces;


namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2NAck : StreamparserMessage
    {
        /// <summary>
        /// Runs the base constructor first, then builds the whole tree in local variables. Apart
        /// from Id, Name, UniqueName and RootBlock[0], nothing built here is stored on the
        /// instance, so afterwards the tree is reached through RootBlock[0]. The lambdas and event
        /// handlers created below capture these locals, and C# closures keep the captured objects
        /// alive for as long as the delegates exist.
        /// </summary>
        public StreamparserMessageMephisto2NAck()
            : base()
        {
            #region Initialization
            // Id, Name and UniqueName are set before any child exists; Name and UniqueName are
            // both "NAck" for the message itself, while every node below gets a UniqueName ending
            // in an R index so nodes that share a Name stay distinguishable.
            Id = 118;
            Name = "NAck";
            UniqueName = "NAck";

            #region Receive0 Definition
            // Receive0 is the one receive block this constructor builds and the parent of every
            // item and sub-telegram below; its R0 suffix matches the index 0 slot of RootBlock it
            // is stored in at the end. Every sub-telegram condition reads its IsValid later, so it
            // is created before anything that refers to it.
            CNAck Receive0 = new CNAck() {Name = "NAckR0", UniqueName = "NAckR0"};

            // NackedMessage is a writable, serializable byte, so its value lies between 0 and 255;
            // Receive0 is passed to the Item constructor here, and the item is also added
            // explicitly to Receive0.Children further down, the same two steps used for every item
            // in this block.
            Item<byte> BNackedMessageR0 = new Item<byte>(Receive0) {UniqueName = "NackedMessageR0", Name = "NackedMessage", ValueIsWritable = true, IsSerializable = true};
            // ErrorCode is typed with the NAckErrorId enum, so its value is read and written as
            // that enum rather than as a raw number; like NackedMessage it is writable and
            // serializable.
            Item<NAckErrorId> BErrorCodeR0 = new Item<NAckErrorId>(Receive0) {UniqueName = "ErrorCodeR0", Name = "ErrorCode", ValueIsWritable = true, IsSerializable = true};

            #region SubTelegram0Definition
            // First of the 128 AdditionalInfo sub-telegrams. Unlike the items above it is created
            // without Receive0 in its constructor and is tied to Receive0 only by the Children.Add
            // calls below. Slot 0 passes the multiplicity check once that value is 1 or more.
            CAdditionalInfo AdditionalInfoR0 = new CAdditionalInfo() {Name = "AdditionalInfoR0", UniqueName = "AdditionalInfoR0"};

            // Each sub-telegram holds exactly one child, a writable, serializable byte whose Name
            // is always "Info"; only the UniqueName, InfoR0 to InfoR127, tells the 128 bytes
            // apart. The parent passed here is the sub-telegram, not Receive0.
            Item<byte> BInfoR0 = new Item<byte>(AdditionalInfoR0) {UniqueName = "InfoR0", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram1Definition
            // Slot 1: its multiplicity check passes only once the value is at least 2, and writing
            // InfoR1 lifts a lower value to 2.
            CAdditionalInfo AdditionalInfoR1 = new CAdditionalInfo() {Name = "AdditionalInfoR1", UniqueName = "AdditionalInfoR1"};

            Item<byte> BInfoR1 = new Item<byte>(AdditionalInfoR1) {UniqueName = "InfoR1", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram2Definition
            // Sub-telegram 2, AdditionalInfo child number 3 of Receive0; a multiplicity of 2 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR2 = new CAdditionalInfo() {Name = "AdditionalInfoR2", UniqueName = "AdditionalInfoR2"};

            Item<byte> BInfoR2 = new Item<byte>(AdditionalInfoR2) {UniqueName = "InfoR2", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram3Definition
            // Slot 3 of 128: a multiplicity of 3 excludes it, while 4 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR3 = new CAdditionalInfo() {Name = "AdditionalInfoR3", UniqueName = "AdditionalInfoR3"};

            Item<byte> BInfoR3 = new Item<byte>(AdditionalInfoR3) {UniqueName = "InfoR3", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram4Definition
            // Sub-telegram 4 owns only InfoR4; writing that byte alone makes slots 0 to 4 pass the
            // multiplicity check.
            CAdditionalInfo AdditionalInfoR4 = new CAdditionalInfo() {Name = "AdditionalInfoR4", UniqueName = "AdditionalInfoR4"};

            Item<byte> BInfoR4 = new Item<byte>(AdditionalInfoR4) {UniqueName = "InfoR4", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram5Definition
            // Slot 5: its multiplicity check passes only once the value is at least 6, and writing
            // InfoR5 lifts a lower value to 6.
            CAdditionalInfo AdditionalInfoR5 = new CAdditionalInfo() {Name = "AdditionalInfoR5", UniqueName = "AdditionalInfoR5"};

            Item<byte> BInfoR5 = new Item<byte>(AdditionalInfoR5) {UniqueName = "InfoR5", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram6Definition
            // Sub-telegram 6, AdditionalInfo child number 7 of Receive0; a multiplicity of 6 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR6 = new CAdditionalInfo() {Name = "AdditionalInfoR6", UniqueName = "AdditionalInfoR6"};

            Item<byte> BInfoR6 = new Item<byte>(AdditionalInfoR6) {UniqueName = "InfoR6", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram7Definition
            // Slot 7 of 128: a multiplicity of 7 excludes it, while 8 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR7 = new CAdditionalInfo() {Name = "AdditionalInfoR7", UniqueName = "AdditionalInfoR7"};

            Item<byte> BInfoR7 = new Item<byte>(AdditionalInfoR7) {UniqueName = "InfoR7", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram8Definition
            // Sub-telegram 8 owns only InfoR8; writing that byte alone makes slots 0 to 8 pass the
            // multiplicity check.
            CAdditionalInfo AdditionalInfoR8 = new CAdditionalInfo() {Name = "AdditionalInfoR8", UniqueName = "AdditionalInfoR8"};

            Item<byte> BInfoR8 = new Item<byte>(AdditionalInfoR8) {UniqueName = "InfoR8", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram9Definition
            // Slot 9: its multiplicity check passes only once the value is at least 10, and
            // writing InfoR9 lifts a lower value to 10.
            CAdditionalInfo AdditionalInfoR9 = new CAdditionalInfo() {Name = "AdditionalInfoR9", UniqueName = "AdditionalInfoR9"};

            Item<byte> BInfoR9 = new Item<byte>(AdditionalInfoR9) {UniqueName = "InfoR9", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram10Definition
            // Sub-telegram 10, AdditionalInfo child number 11 of Receive0; a multiplicity of 10 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR10 = new CAdditionalInfo() {Name = "AdditionalInfoR10", UniqueName = "AdditionalInfoR10"};

            Item<byte> BInfoR10 = new Item<byte>(AdditionalInfoR10) {UniqueName = "InfoR10", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram11Definition
            // Slot 11 of 128: a multiplicity of 11 excludes it, while 12 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR11 = new CAdditionalInfo() {Name = "AdditionalInfoR11", UniqueName = "AdditionalInfoR11"};

            Item<byte> BInfoR11 = new Item<byte>(AdditionalInfoR11) {UniqueName = "InfoR11", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram12Definition
            // Sub-telegram 12 owns only InfoR12; writing that byte alone makes slots 0 to 12 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR12 = new CAdditionalInfo() {Name = "AdditionalInfoR12", UniqueName = "AdditionalInfoR12"};

            Item<byte> BInfoR12 = new Item<byte>(AdditionalInfoR12) {UniqueName = "InfoR12", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram13Definition
            // Slot 13: its multiplicity check passes only once the value is at least 14, and
            // writing InfoR13 lifts a lower value to 14.
            CAdditionalInfo AdditionalInfoR13 = new CAdditionalInfo() {Name = "AdditionalInfoR13", UniqueName = "AdditionalInfoR13"};

            Item<byte> BInfoR13 = new Item<byte>(AdditionalInfoR13) {UniqueName = "InfoR13", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram14Definition
            // Sub-telegram 14, AdditionalInfo child number 15 of Receive0; a multiplicity of 14 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR14 = new CAdditionalInfo() {Name = "AdditionalInfoR14", UniqueName = "AdditionalInfoR14"};

            Item<byte> BInfoR14 = new Item<byte>(AdditionalInfoR14) {UniqueName = "InfoR14", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram15Definition
            // Slot 15 of 128: a multiplicity of 15 excludes it, while 16 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR15 = new CAdditionalInfo() {Name = "AdditionalInfoR15", UniqueName = "AdditionalInfoR15"};

            Item<byte> BInfoR15 = new Item<byte>(AdditionalInfoR15) {UniqueName = "InfoR15", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram16Definition
            // Sub-telegram 16 owns only InfoR16; writing that byte alone makes slots 0 to 16 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR16 = new CAdditionalInfo() {Name = "AdditionalInfoR16", UniqueName = "AdditionalInfoR16"};

            Item<byte> BInfoR16 = new Item<byte>(AdditionalInfoR16) {UniqueName = "InfoR16", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram17Definition
            // Slot 17: its multiplicity check passes only once the value is at least 18, and
            // writing InfoR17 lifts a lower value to 18.
            CAdditionalInfo AdditionalInfoR17 = new CAdditionalInfo() {Name = "AdditionalInfoR17", UniqueName = "AdditionalInfoR17"};

            Item<byte> BInfoR17 = new Item<byte>(AdditionalInfoR17) {UniqueName = "InfoR17", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram18Definition
            // Sub-telegram 18, AdditionalInfo child number 19 of Receive0; a multiplicity of 18 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR18 = new CAdditionalInfo() {Name = "AdditionalInfoR18", UniqueName = "AdditionalInfoR18"};

            Item<byte> BInfoR18 = new Item<byte>(AdditionalInfoR18) {UniqueName = "InfoR18", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram19Definition
            // Slot 19 of 128: a multiplicity of 19 excludes it, while 20 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR19 = new CAdditionalInfo() {Name = "AdditionalInfoR19", UniqueName = "AdditionalInfoR19"};

            Item<byte> BInfoR19 = new Item<byte>(AdditionalInfoR19) {UniqueName = "InfoR19", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram20Definition
            // Sub-telegram 20 owns only InfoR20; writing that byte alone makes slots 0 to 20 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR20 = new CAdditionalInfo() {Name = "AdditionalInfoR20", UniqueName = "AdditionalInfoR20"};

            Item<byte> BInfoR20 = new Item<byte>(AdditionalInfoR20) {UniqueName = "InfoR20", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram21Definition
            // Slot 21: its multiplicity check passes only once the value is at least 22, and
            // writing InfoR21 lifts a lower value to 22.
            CAdditionalInfo AdditionalInfoR21 = new CAdditionalInfo() {Name = "AdditionalInfoR21", UniqueName = "AdditionalInfoR21"};

            Item<byte> BInfoR21 = new Item<byte>(AdditionalInfoR21) {UniqueName = "InfoR21", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram22Definition
            // Sub-telegram 22, AdditionalInfo child number 23 of Receive0; a multiplicity of 22 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR22 = new CAdditionalInfo() {Name = "AdditionalInfoR22", UniqueName = "AdditionalInfoR22"};

            Item<byte> BInfoR22 = new Item<byte>(AdditionalInfoR22) {UniqueName = "InfoR22", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram23Definition
            // Slot 23 of 128: a multiplicity of 23 excludes it, while 24 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR23 = new CAdditionalInfo() {Name = "AdditionalInfoR23", UniqueName = "AdditionalInfoR23"};

            Item<byte> BInfoR23 = new Item<byte>(AdditionalInfoR23) {UniqueName = "InfoR23", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram24Definition
            // Sub-telegram 24 owns only InfoR24; writing that byte alone makes slots 0 to 24 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR24 = new CAdditionalInfo() {Name = "AdditionalInfoR24", UniqueName = "AdditionalInfoR24"};

            Item<byte> BInfoR24 = new Item<byte>(AdditionalInfoR24) {UniqueName = "InfoR24", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram25Definition
            // Slot 25: its multiplicity check passes only once the value is at least 26, and
            // writing InfoR25 lifts a lower value to 26.
            CAdditionalInfo AdditionalInfoR25 = new CAdditionalInfo() {Name = "AdditionalInfoR25", UniqueName = "AdditionalInfoR25"};

            Item<byte> BInfoR25 = new Item<byte>(AdditionalInfoR25) {UniqueName = "InfoR25", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram26Definition
            // Sub-telegram 26, AdditionalInfo child number 27 of Receive0; a multiplicity of 26 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR26 = new CAdditionalInfo() {Name = "AdditionalInfoR26", UniqueName = "AdditionalInfoR26"};

            Item<byte> BInfoR26 = new Item<byte>(AdditionalInfoR26) {UniqueName = "InfoR26", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram27Definition
            // Slot 27 of 128: a multiplicity of 27 excludes it, while 28 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR27 = new CAdditionalInfo() {Name = "AdditionalInfoR27", UniqueName = "AdditionalInfoR27"};

            Item<byte> BInfoR27 = new Item<byte>(AdditionalInfoR27) {UniqueName = "InfoR27", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram28Definition
            // Sub-telegram 28 owns only InfoR28; writing that byte alone makes slots 0 to 28 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR28 = new CAdditionalInfo() {Name = "AdditionalInfoR28", UniqueName = "AdditionalInfoR28"};

            Item<byte> BInfoR28 = new Item<byte>(AdditionalInfoR28) {UniqueName = "InfoR28", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram29Definition
            // Slot 29: its multiplicity check passes only once the value is at least 30, and
            // writing InfoR29 lifts a lower value to 30.
            CAdditionalInfo AdditionalInfoR29 = new CAdditionalInfo() {Name = "AdditionalInfoR29", UniqueName = "AdditionalInfoR29"};

            Item<byte> BInfoR29 = new Item<byte>(AdditionalInfoR29) {UniqueName = "InfoR29", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram30Definition
            // Sub-telegram 30, AdditionalInfo child number 31 of Receive0; a multiplicity of 30 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR30 = new CAdditionalInfo() {Name = "AdditionalInfoR30", UniqueName = "AdditionalInfoR30"};

            Item<byte> BInfoR30 = new Item<byte>(AdditionalInfoR30) {UniqueName = "InfoR30", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram31Definition
            // Slot 31 of 128: a multiplicity of 31 excludes it, while 32 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR31 = new CAdditionalInfo() {Name = "AdditionalInfoR31", UniqueName = "AdditionalInfoR31"};

            Item<byte> BInfoR31 = new Item<byte>(AdditionalInfoR31) {UniqueName = "InfoR31", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram32Definition
            // Sub-telegram 32 owns only InfoR32; writing that byte alone makes slots 0 to 32 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR32 = new CAdditionalInfo() {Name = "AdditionalInfoR32", UniqueName = "AdditionalInfoR32"};

            Item<byte> BInfoR32 = new Item<byte>(AdditionalInfoR32) {UniqueName = "InfoR32", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram33Definition
            // Slot 33: its multiplicity check passes only once the value is at least 34, and
            // writing InfoR33 lifts a lower value to 34.
            CAdditionalInfo AdditionalInfoR33 = new CAdditionalInfo() {Name = "AdditionalInfoR33", UniqueName = "AdditionalInfoR33"};

            Item<byte> BInfoR33 = new Item<byte>(AdditionalInfoR33) {UniqueName = "InfoR33", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram34Definition
            // Sub-telegram 34, AdditionalInfo child number 35 of Receive0; a multiplicity of 34 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR34 = new CAdditionalInfo() {Name = "AdditionalInfoR34", UniqueName = "AdditionalInfoR34"};

            Item<byte> BInfoR34 = new Item<byte>(AdditionalInfoR34) {UniqueName = "InfoR34", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram35Definition
            // Slot 35 of 128: a multiplicity of 35 excludes it, while 36 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR35 = new CAdditionalInfo() {Name = "AdditionalInfoR35", UniqueName = "AdditionalInfoR35"};

            Item<byte> BInfoR35 = new Item<byte>(AdditionalInfoR35) {UniqueName = "InfoR35", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram36Definition
            // Sub-telegram 36 owns only InfoR36; writing that byte alone makes slots 0 to 36 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR36 = new CAdditionalInfo() {Name = "AdditionalInfoR36", UniqueName = "AdditionalInfoR36"};

            Item<byte> BInfoR36 = new Item<byte>(AdditionalInfoR36) {UniqueName = "InfoR36", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram37Definition
            // Slot 37: its multiplicity check passes only once the value is at least 38, and
            // writing InfoR37 lifts a lower value to 38.
            CAdditionalInfo AdditionalInfoR37 = new CAdditionalInfo() {Name = "AdditionalInfoR37", UniqueName = "AdditionalInfoR37"};

            Item<byte> BInfoR37 = new Item<byte>(AdditionalInfoR37) {UniqueName = "InfoR37", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram38Definition
            // Sub-telegram 38, AdditionalInfo child number 39 of Receive0; a multiplicity of 38 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR38 = new CAdditionalInfo() {Name = "AdditionalInfoR38", UniqueName = "AdditionalInfoR38"};

            Item<byte> BInfoR38 = new Item<byte>(AdditionalInfoR38) {UniqueName = "InfoR38", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram39Definition
            // Slot 39 of 128: a multiplicity of 39 excludes it, while 40 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR39 = new CAdditionalInfo() {Name = "AdditionalInfoR39", UniqueName = "AdditionalInfoR39"};

            Item<byte> BInfoR39 = new Item<byte>(AdditionalInfoR39) {UniqueName = "InfoR39", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram40Definition
            // Sub-telegram 40 owns only InfoR40; writing that byte alone makes slots 0 to 40 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR40 = new CAdditionalInfo() {Name = "AdditionalInfoR40", UniqueName = "AdditionalInfoR40"};

            Item<byte> BInfoR40 = new Item<byte>(AdditionalInfoR40) {UniqueName = "InfoR40", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram41Definition
            // Slot 41: its multiplicity check passes only once the value is at least 42, and
            // writing InfoR41 lifts a lower value to 42.
            CAdditionalInfo AdditionalInfoR41 = new CAdditionalInfo() {Name = "AdditionalInfoR41", UniqueName = "AdditionalInfoR41"};

            Item<byte> BInfoR41 = new Item<byte>(AdditionalInfoR41) {UniqueName = "InfoR41", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram42Definition
            // Sub-telegram 42, AdditionalInfo child number 43 of Receive0; a multiplicity of 42 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR42 = new CAdditionalInfo() {Name = "AdditionalInfoR42", UniqueName = "AdditionalInfoR42"};

            Item<byte> BInfoR42 = new Item<byte>(AdditionalInfoR42) {UniqueName = "InfoR42", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram43Definition
            // Slot 43 of 128: a multiplicity of 43 excludes it, while 44 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR43 = new CAdditionalInfo() {Name = "AdditionalInfoR43", UniqueName = "AdditionalInfoR43"};

            Item<byte> BInfoR43 = new Item<byte>(AdditionalInfoR43) {UniqueName = "InfoR43", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram44Definition
            // Sub-telegram 44 owns only InfoR44; writing that byte alone makes slots 0 to 44 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR44 = new CAdditionalInfo() {Name = "AdditionalInfoR44", UniqueName = "AdditionalInfoR44"};

            Item<byte> BInfoR44 = new Item<byte>(AdditionalInfoR44) {UniqueName = "InfoR44", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram45Definition
            // Slot 45: its multiplicity check passes only once the value is at least 46, and
            // writing InfoR45 lifts a lower value to 46.
            CAdditionalInfo AdditionalInfoR45 = new CAdditionalInfo() {Name = "AdditionalInfoR45", UniqueName = "AdditionalInfoR45"};

            Item<byte> BInfoR45 = new Item<byte>(AdditionalInfoR45) {UniqueName = "InfoR45", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram46Definition
            // Sub-telegram 46, AdditionalInfo child number 47 of Receive0; a multiplicity of 46 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR46 = new CAdditionalInfo() {Name = "AdditionalInfoR46", UniqueName = "AdditionalInfoR46"};

            Item<byte> BInfoR46 = new Item<byte>(AdditionalInfoR46) {UniqueName = "InfoR46", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram47Definition
            // Slot 47 of 128: a multiplicity of 47 excludes it, while 48 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR47 = new CAdditionalInfo() {Name = "AdditionalInfoR47", UniqueName = "AdditionalInfoR47"};

            Item<byte> BInfoR47 = new Item<byte>(AdditionalInfoR47) {UniqueName = "InfoR47", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram48Definition
            // Sub-telegram 48 owns only InfoR48; writing that byte alone makes slots 0 to 48 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR48 = new CAdditionalInfo() {Name = "AdditionalInfoR48", UniqueName = "AdditionalInfoR48"};

            Item<byte> BInfoR48 = new Item<byte>(AdditionalInfoR48) {UniqueName = "InfoR48", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram49Definition
            // Slot 49: its multiplicity check passes only once the value is at least 50, and
            // writing InfoR49 lifts a lower value to 50.
            CAdditionalInfo AdditionalInfoR49 = new CAdditionalInfo() {Name = "AdditionalInfoR49", UniqueName = "AdditionalInfoR49"};

            Item<byte> BInfoR49 = new Item<byte>(AdditionalInfoR49) {UniqueName = "InfoR49", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram50Definition
            // Sub-telegram 50, AdditionalInfo child number 51 of Receive0; a multiplicity of 50 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR50 = new CAdditionalInfo() {Name = "AdditionalInfoR50", UniqueName = "AdditionalInfoR50"};

            Item<byte> BInfoR50 = new Item<byte>(AdditionalInfoR50) {UniqueName = "InfoR50", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram51Definition
            // Slot 51 of 128: a multiplicity of 51 excludes it, while 52 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR51 = new CAdditionalInfo() {Name = "AdditionalInfoR51", UniqueName = "AdditionalInfoR51"};

            Item<byte> BInfoR51 = new Item<byte>(AdditionalInfoR51) {UniqueName = "InfoR51", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram52Definition
            // Sub-telegram 52 owns only InfoR52; writing that byte alone makes slots 0 to 52 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR52 = new CAdditionalInfo() {Name = "AdditionalInfoR52", UniqueName = "AdditionalInfoR52"};

            Item<byte> BInfoR52 = new Item<byte>(AdditionalInfoR52) {UniqueName = "InfoR52", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram53Definition
            // Slot 53: its multiplicity check passes only once the value is at least 54, and
            // writing InfoR53 lifts a lower value to 54.
            CAdditionalInfo AdditionalInfoR53 = new CAdditionalInfo() {Name = "AdditionalInfoR53", UniqueName = "AdditionalInfoR53"};

            Item<byte> BInfoR53 = new Item<byte>(AdditionalInfoR53) {UniqueName = "InfoR53", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram54Definition
            // Sub-telegram 54, AdditionalInfo child number 55 of Receive0; a multiplicity of 54 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR54 = new CAdditionalInfo() {Name = "AdditionalInfoR54", UniqueName = "AdditionalInfoR54"};

            Item<byte> BInfoR54 = new Item<byte>(AdditionalInfoR54) {UniqueName = "InfoR54", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram55Definition
            // Slot 55 of 128: a multiplicity of 55 excludes it, while 56 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR55 = new CAdditionalInfo() {Name = "AdditionalInfoR55", UniqueName = "AdditionalInfoR55"};

            Item<byte> BInfoR55 = new Item<byte>(AdditionalInfoR55) {UniqueName = "InfoR55", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram56Definition
            // Sub-telegram 56 owns only InfoR56; writing that byte alone makes slots 0 to 56 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR56 = new CAdditionalInfo() {Name = "AdditionalInfoR56", UniqueName = "AdditionalInfoR56"};

            Item<byte> BInfoR56 = new Item<byte>(AdditionalInfoR56) {UniqueName = "InfoR56", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram57Definition
            // Slot 57: its multiplicity check passes only once the value is at least 58, and
            // writing InfoR57 lifts a lower value to 58.
            CAdditionalInfo AdditionalInfoR57 = new CAdditionalInfo() {Name = "AdditionalInfoR57", UniqueName = "AdditionalInfoR57"};

            Item<byte> BInfoR57 = new Item<byte>(AdditionalInfoR57) {UniqueName = "InfoR57", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram58Definition
            // Sub-telegram 58, AdditionalInfo child number 59 of Receive0; a multiplicity of 58 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR58 = new CAdditionalInfo() {Name = "AdditionalInfoR58", UniqueName = "AdditionalInfoR58"};

            Item<byte> BInfoR58 = new Item<byte>(AdditionalInfoR58) {UniqueName = "InfoR58", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram59Definition
            // Slot 59 of 128: a multiplicity of 59 excludes it, while 60 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR59 = new CAdditionalInfo() {Name = "AdditionalInfoR59", UniqueName = "AdditionalInfoR59"};

            Item<byte> BInfoR59 = new Item<byte>(AdditionalInfoR59) {UniqueName = "InfoR59", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram60Definition
            // Sub-telegram 60 owns only InfoR60; writing that byte alone makes slots 0 to 60 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR60 = new CAdditionalInfo() {Name = "AdditionalInfoR60", UniqueName = "AdditionalInfoR60"};

            Item<byte> BInfoR60 = new Item<byte>(AdditionalInfoR60) {UniqueName = "InfoR60", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram61Definition
            // Slot 61: its multiplicity check passes only once the value is at least 62, and
            // writing InfoR61 lifts a lower value to 62.
            CAdditionalInfo AdditionalInfoR61 = new CAdditionalInfo() {Name = "AdditionalInfoR61", UniqueName = "AdditionalInfoR61"};

            Item<byte> BInfoR61 = new Item<byte>(AdditionalInfoR61) {UniqueName = "InfoR61", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram62Definition
            // Sub-telegram 62, AdditionalInfo child number 63 of Receive0; a multiplicity of 62 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR62 = new CAdditionalInfo() {Name = "AdditionalInfoR62", UniqueName = "AdditionalInfoR62"};

            Item<byte> BInfoR62 = new Item<byte>(AdditionalInfoR62) {UniqueName = "InfoR62", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram63Definition
            // Slot 63 of 128: a multiplicity of 63 excludes it, while 64 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR63 = new CAdditionalInfo() {Name = "AdditionalInfoR63", UniqueName = "AdditionalInfoR63"};

            Item<byte> BInfoR63 = new Item<byte>(AdditionalInfoR63) {UniqueName = "InfoR63", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram64Definition
            // Sub-telegram 64 owns only InfoR64; writing that byte alone makes slots 0 to 64 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR64 = new CAdditionalInfo() {Name = "AdditionalInfoR64", UniqueName = "AdditionalInfoR64"};

            Item<byte> BInfoR64 = new Item<byte>(AdditionalInfoR64) {UniqueName = "InfoR64", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram65Definition
            // Slot 65: its multiplicity check passes only once the value is at least 66, and
            // writing InfoR65 lifts a lower value to 66.
            CAdditionalInfo AdditionalInfoR65 = new CAdditionalInfo() {Name = "AdditionalInfoR65", UniqueName = "AdditionalInfoR65"};

            Item<byte> BInfoR65 = new Item<byte>(AdditionalInfoR65) {UniqueName = "InfoR65", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram66Definition
            // Sub-telegram 66, AdditionalInfo child number 67 of Receive0; a multiplicity of 66 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR66 = new CAdditionalInfo() {Name = "AdditionalInfoR66", UniqueName = "AdditionalInfoR66"};

            Item<byte> BInfoR66 = new Item<byte>(AdditionalInfoR66) {UniqueName = "InfoR66", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram67Definition
            // Slot 67 of 128: a multiplicity of 67 excludes it, while 68 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR67 = new CAdditionalInfo() {Name = "AdditionalInfoR67", UniqueName = "AdditionalInfoR67"};

            Item<byte> BInfoR67 = new Item<byte>(AdditionalInfoR67) {UniqueName = "InfoR67", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram68Definition
            // Sub-telegram 68 owns only InfoR68; writing that byte alone makes slots 0 to 68 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR68 = new CAdditionalInfo() {Name = "AdditionalInfoR68", UniqueName = "AdditionalInfoR68"};

            Item<byte> BInfoR68 = new Item<byte>(AdditionalInfoR68) {UniqueName = "InfoR68", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram69Definition
            // Slot 69: its multiplicity check passes only once the value is at least 70, and
            // writing InfoR69 lifts a lower value to 70.
            CAdditionalInfo AdditionalInfoR69 = new CAdditionalInfo() {Name = "AdditionalInfoR69", UniqueName = "AdditionalInfoR69"};

            Item<byte> BInfoR69 = new Item<byte>(AdditionalInfoR69) {UniqueName = "InfoR69", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram70Definition
            // Sub-telegram 70, AdditionalInfo child number 71 of Receive0; a multiplicity of 70 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR70 = new CAdditionalInfo() {Name = "AdditionalInfoR70", UniqueName = "AdditionalInfoR70"};

            Item<byte> BInfoR70 = new Item<byte>(AdditionalInfoR70) {UniqueName = "InfoR70", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram71Definition
            // Slot 71 of 128: a multiplicity of 71 excludes it, while 72 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR71 = new CAdditionalInfo() {Name = "AdditionalInfoR71", UniqueName = "AdditionalInfoR71"};

            Item<byte> BInfoR71 = new Item<byte>(AdditionalInfoR71) {UniqueName = "InfoR71", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram72Definition
            // Sub-telegram 72 owns only InfoR72; writing that byte alone makes slots 0 to 72 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR72 = new CAdditionalInfo() {Name = "AdditionalInfoR72", UniqueName = "AdditionalInfoR72"};

            Item<byte> BInfoR72 = new Item<byte>(AdditionalInfoR72) {UniqueName = "InfoR72", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram73Definition
            // Slot 73: its multiplicity check passes only once the value is at least 74, and
            // writing InfoR73 lifts a lower value to 74.
            CAdditionalInfo AdditionalInfoR73 = new CAdditionalInfo() {Name = "AdditionalInfoR73", UniqueName = "AdditionalInfoR73"};

            Item<byte> BInfoR73 = new Item<byte>(AdditionalInfoR73) {UniqueName = "InfoR73", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram74Definition
            // Sub-telegram 74, AdditionalInfo child number 75 of Receive0; a multiplicity of 74 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR74 = new CAdditionalInfo() {Name = "AdditionalInfoR74", UniqueName = "AdditionalInfoR74"};

            Item<byte> BInfoR74 = new Item<byte>(AdditionalInfoR74) {UniqueName = "InfoR74", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram75Definition
            // Slot 75 of 128: a multiplicity of 75 excludes it, while 76 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR75 = new CAdditionalInfo() {Name = "AdditionalInfoR75", UniqueName = "AdditionalInfoR75"};

            Item<byte> BInfoR75 = new Item<byte>(AdditionalInfoR75) {UniqueName = "InfoR75", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram76Definition
            // Sub-telegram 76 owns only InfoR76; writing that byte alone makes slots 0 to 76 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR76 = new CAdditionalInfo() {Name = "AdditionalInfoR76", UniqueName = "AdditionalInfoR76"};

            Item<byte> BInfoR76 = new Item<byte>(AdditionalInfoR76) {UniqueName = "InfoR76", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram77Definition
            // Slot 77: its multiplicity check passes only once the value is at least 78, and
            // writing InfoR77 lifts a lower value to 78.
            CAdditionalInfo AdditionalInfoR77 = new CAdditionalInfo() {Name = "AdditionalInfoR77", UniqueName = "AdditionalInfoR77"};

            Item<byte> BInfoR77 = new Item<byte>(AdditionalInfoR77) {UniqueName = "InfoR77", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram78Definition
            // Sub-telegram 78, AdditionalInfo child number 79 of Receive0; a multiplicity of 78 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR78 = new CAdditionalInfo() {Name = "AdditionalInfoR78", UniqueName = "AdditionalInfoR78"};

            Item<byte> BInfoR78 = new Item<byte>(AdditionalInfoR78) {UniqueName = "InfoR78", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram79Definition
            // Slot 79 of 128: a multiplicity of 79 excludes it, while 80 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR79 = new CAdditionalInfo() {Name = "AdditionalInfoR79", UniqueName = "AdditionalInfoR79"};

            Item<byte> BInfoR79 = new Item<byte>(AdditionalInfoR79) {UniqueName = "InfoR79", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram80Definition
            // Sub-telegram 80 owns only InfoR80; writing that byte alone makes slots 0 to 80 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR80 = new CAdditionalInfo() {Name = "AdditionalInfoR80", UniqueName = "AdditionalInfoR80"};

            Item<byte> BInfoR80 = new Item<byte>(AdditionalInfoR80) {UniqueName = "InfoR80", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram81Definition
            // Slot 81: its multiplicity check passes only once the value is at least 82, and
            // writing InfoR81 lifts a lower value to 82.
            CAdditionalInfo AdditionalInfoR81 = new CAdditionalInfo() {Name = "AdditionalInfoR81", UniqueName = "AdditionalInfoR81"};

            Item<byte> BInfoR81 = new Item<byte>(AdditionalInfoR81) {UniqueName = "InfoR81", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram82Definition
            // Sub-telegram 82, AdditionalInfo child number 83 of Receive0; a multiplicity of 82 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR82 = new CAdditionalInfo() {Name = "AdditionalInfoR82", UniqueName = "AdditionalInfoR82"};

            Item<byte> BInfoR82 = new Item<byte>(AdditionalInfoR82) {UniqueName = "InfoR82", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram83Definition
            // Slot 83 of 128: a multiplicity of 83 excludes it, while 84 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR83 = new CAdditionalInfo() {Name = "AdditionalInfoR83", UniqueName = "AdditionalInfoR83"};

            Item<byte> BInfoR83 = new Item<byte>(AdditionalInfoR83) {UniqueName = "InfoR83", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram84Definition
            // Sub-telegram 84 owns only InfoR84; writing that byte alone makes slots 0 to 84 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR84 = new CAdditionalInfo() {Name = "AdditionalInfoR84", UniqueName = "AdditionalInfoR84"};

            Item<byte> BInfoR84 = new Item<byte>(AdditionalInfoR84) {UniqueName = "InfoR84", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram85Definition
            // Slot 85: its multiplicity check passes only once the value is at least 86, and
            // writing InfoR85 lifts a lower value to 86.
            CAdditionalInfo AdditionalInfoR85 = new CAdditionalInfo() {Name = "AdditionalInfoR85", UniqueName = "AdditionalInfoR85"};

            Item<byte> BInfoR85 = new Item<byte>(AdditionalInfoR85) {UniqueName = "InfoR85", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram86Definition
            // Sub-telegram 86, AdditionalInfo child number 87 of Receive0; a multiplicity of 86 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR86 = new CAdditionalInfo() {Name = "AdditionalInfoR86", UniqueName = "AdditionalInfoR86"};

            Item<byte> BInfoR86 = new Item<byte>(AdditionalInfoR86) {UniqueName = "InfoR86", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram87Definition
            // Slot 87 of 128: a multiplicity of 87 excludes it, while 88 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR87 = new CAdditionalInfo() {Name = "AdditionalInfoR87", UniqueName = "AdditionalInfoR87"};

            Item<byte> BInfoR87 = new Item<byte>(AdditionalInfoR87) {UniqueName = "InfoR87", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram88Definition
            // Sub-telegram 88 owns only InfoR88; writing that byte alone makes slots 0 to 88 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR88 = new CAdditionalInfo() {Name = "AdditionalInfoR88", UniqueName = "AdditionalInfoR88"};

            Item<byte> BInfoR88 = new Item<byte>(AdditionalInfoR88) {UniqueName = "InfoR88", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram89Definition
            // Slot 89: its multiplicity check passes only once the value is at least 90, and
            // writing InfoR89 lifts a lower value to 90.
            CAdditionalInfo AdditionalInfoR89 = new CAdditionalInfo() {Name = "AdditionalInfoR89", UniqueName = "AdditionalInfoR89"};

            Item<byte> BInfoR89 = new Item<byte>(AdditionalInfoR89) {UniqueName = "InfoR89", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram90Definition
            // Sub-telegram 90, AdditionalInfo child number 91 of Receive0; a multiplicity of 90 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR90 = new CAdditionalInfo() {Name = "AdditionalInfoR90", UniqueName = "AdditionalInfoR90"};

            Item<byte> BInfoR90 = new Item<byte>(AdditionalInfoR90) {UniqueName = "InfoR90", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram91Definition
            // Slot 91 of 128: a multiplicity of 91 excludes it, while 92 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR91 = new CAdditionalInfo() {Name = "AdditionalInfoR91", UniqueName = "AdditionalInfoR91"};

            Item<byte> BInfoR91 = new Item<byte>(AdditionalInfoR91) {UniqueName = "InfoR91", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram92Definition
            // Sub-telegram 92 owns only InfoR92; writing that byte alone makes slots 0 to 92 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR92 = new CAdditionalInfo() {Name = "AdditionalInfoR92", UniqueName = "AdditionalInfoR92"};

            Item<byte> BInfoR92 = new Item<byte>(AdditionalInfoR92) {UniqueName = "InfoR92", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram93Definition
            // Slot 93: its multiplicity check passes only once the value is at least 94, and
            // writing InfoR93 lifts a lower value to 94.
            CAdditionalInfo AdditionalInfoR93 = new CAdditionalInfo() {Name = "AdditionalInfoR93", UniqueName = "AdditionalInfoR93"};

            Item<byte> BInfoR93 = new Item<byte>(AdditionalInfoR93) {UniqueName = "InfoR93", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram94Definition
            // Sub-telegram 94, AdditionalInfo child number 95 of Receive0; a multiplicity of 94 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR94 = new CAdditionalInfo() {Name = "AdditionalInfoR94", UniqueName = "AdditionalInfoR94"};

            Item<byte> BInfoR94 = new Item<byte>(AdditionalInfoR94) {UniqueName = "InfoR94", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram95Definition
            // Slot 95 of 128: a multiplicity of 95 excludes it, while 96 makes it the highest slot
            // inside the range.
            CAdditionalInfo AdditionalInfoR95 = new CAdditionalInfo() {Name = "AdditionalInfoR95", UniqueName = "AdditionalInfoR95"};

            Item<byte> BInfoR95 = new Item<byte>(AdditionalInfoR95) {UniqueName = "InfoR95", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram96Definition
            // Sub-telegram 96 owns only InfoR96; writing that byte alone makes slots 0 to 96 pass
            // the multiplicity check.
            CAdditionalInfo AdditionalInfoR96 = new CAdditionalInfo() {Name = "AdditionalInfoR96", UniqueName = "AdditionalInfoR96"};

            Item<byte> BInfoR96 = new Item<byte>(AdditionalInfoR96) {UniqueName = "InfoR96", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram97Definition
            // Slot 97: its multiplicity check passes only once the value is at least 98, and
            // writing InfoR97 lifts a lower value to 98.
            CAdditionalInfo AdditionalInfoR97 = new CAdditionalInfo() {Name = "AdditionalInfoR97", UniqueName = "AdditionalInfoR97"};

            Item<byte> BInfoR97 = new Item<byte>(AdditionalInfoR97) {UniqueName = "InfoR97", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram98Definition
            // Sub-telegram 98, AdditionalInfo child number 99 of Receive0; a multiplicity of 98 or
            // less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR98 = new CAdditionalInfo() {Name = "AdditionalInfoR98", UniqueName = "AdditionalInfoR98"};

            Item<byte> BInfoR98 = new Item<byte>(AdditionalInfoR98) {UniqueName = "InfoR98", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram99Definition
            // Slot 99 of 128: a multiplicity of 99 excludes it, while 100 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR99 = new CAdditionalInfo() {Name = "AdditionalInfoR99", UniqueName = "AdditionalInfoR99"};

            Item<byte> BInfoR99 = new Item<byte>(AdditionalInfoR99) {UniqueName = "InfoR99", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram100Definition
            // Sub-telegram 100 owns only InfoR100; writing that byte alone makes slots 0 to 100
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR100 = new CAdditionalInfo() {Name = "AdditionalInfoR100", UniqueName = "AdditionalInfoR100"};

            Item<byte> BInfoR100 = new Item<byte>(AdditionalInfoR100) {UniqueName = "InfoR100", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram101Definition
            // Slot 101: its multiplicity check passes only once the value is at least 102, and
            // writing InfoR101 lifts a lower value to 102.
            CAdditionalInfo AdditionalInfoR101 = new CAdditionalInfo() {Name = "AdditionalInfoR101", UniqueName = "AdditionalInfoR101"};

            Item<byte> BInfoR101 = new Item<byte>(AdditionalInfoR101) {UniqueName = "InfoR101", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram102Definition
            // Sub-telegram 102, AdditionalInfo child number 103 of Receive0; a multiplicity of 102
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR102 = new CAdditionalInfo() {Name = "AdditionalInfoR102", UniqueName = "AdditionalInfoR102"};

            Item<byte> BInfoR102 = new Item<byte>(AdditionalInfoR102) {UniqueName = "InfoR102", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram103Definition
            // Slot 103 of 128: a multiplicity of 103 excludes it, while 104 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR103 = new CAdditionalInfo() {Name = "AdditionalInfoR103", UniqueName = "AdditionalInfoR103"};

            Item<byte> BInfoR103 = new Item<byte>(AdditionalInfoR103) {UniqueName = "InfoR103", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram104Definition
            // Sub-telegram 104 owns only InfoR104; writing that byte alone makes slots 0 to 104
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR104 = new CAdditionalInfo() {Name = "AdditionalInfoR104", UniqueName = "AdditionalInfoR104"};

            Item<byte> BInfoR104 = new Item<byte>(AdditionalInfoR104) {UniqueName = "InfoR104", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram105Definition
            // Slot 105: its multiplicity check passes only once the value is at least 106, and
            // writing InfoR105 lifts a lower value to 106.
            CAdditionalInfo AdditionalInfoR105 = new CAdditionalInfo() {Name = "AdditionalInfoR105", UniqueName = "AdditionalInfoR105"};

            Item<byte> BInfoR105 = new Item<byte>(AdditionalInfoR105) {UniqueName = "InfoR105", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram106Definition
            // Sub-telegram 106, AdditionalInfo child number 107 of Receive0; a multiplicity of 106
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR106 = new CAdditionalInfo() {Name = "AdditionalInfoR106", UniqueName = "AdditionalInfoR106"};

            Item<byte> BInfoR106 = new Item<byte>(AdditionalInfoR106) {UniqueName = "InfoR106", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram107Definition
            // Slot 107 of 128: a multiplicity of 107 excludes it, while 108 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR107 = new CAdditionalInfo() {Name = "AdditionalInfoR107", UniqueName = "AdditionalInfoR107"};

            Item<byte> BInfoR107 = new Item<byte>(AdditionalInfoR107) {UniqueName = "InfoR107", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram108Definition
            // Sub-telegram 108 owns only InfoR108; writing that byte alone makes slots 0 to 108
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR108 = new CAdditionalInfo() {Name = "AdditionalInfoR108", UniqueName = "AdditionalInfoR108"};

            Item<byte> BInfoR108 = new Item<byte>(AdditionalInfoR108) {UniqueName = "InfoR108", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram109Definition
            // Slot 109: its multiplicity check passes only once the value is at least 110, and
            // writing InfoR109 lifts a lower value to 110.
            CAdditionalInfo AdditionalInfoR109 = new CAdditionalInfo() {Name = "AdditionalInfoR109", UniqueName = "AdditionalInfoR109"};

            Item<byte> BInfoR109 = new Item<byte>(AdditionalInfoR109) {UniqueName = "InfoR109", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram110Definition
            // Sub-telegram 110, AdditionalInfo child number 111 of Receive0; a multiplicity of 110
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR110 = new CAdditionalInfo() {Name = "AdditionalInfoR110", UniqueName = "AdditionalInfoR110"};

            Item<byte> BInfoR110 = new Item<byte>(AdditionalInfoR110) {UniqueName = "InfoR110", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram111Definition
            // Slot 111 of 128: a multiplicity of 111 excludes it, while 112 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR111 = new CAdditionalInfo() {Name = "AdditionalInfoR111", UniqueName = "AdditionalInfoR111"};

            Item<byte> BInfoR111 = new Item<byte>(AdditionalInfoR111) {UniqueName = "InfoR111", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram112Definition
            // Sub-telegram 112 owns only InfoR112; writing that byte alone makes slots 0 to 112
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR112 = new CAdditionalInfo() {Name = "AdditionalInfoR112", UniqueName = "AdditionalInfoR112"};

            Item<byte> BInfoR112 = new Item<byte>(AdditionalInfoR112) {UniqueName = "InfoR112", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram113Definition
            // Slot 113: its multiplicity check passes only once the value is at least 114, and
            // writing InfoR113 lifts a lower value to 114.
            CAdditionalInfo AdditionalInfoR113 = new CAdditionalInfo() {Name = "AdditionalInfoR113", UniqueName = "AdditionalInfoR113"};

            Item<byte> BInfoR113 = new Item<byte>(AdditionalInfoR113) {UniqueName = "InfoR113", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram114Definition
            // Sub-telegram 114, AdditionalInfo child number 115 of Receive0; a multiplicity of 114
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR114 = new CAdditionalInfo() {Name = "AdditionalInfoR114", UniqueName = "AdditionalInfoR114"};

            Item<byte> BInfoR114 = new Item<byte>(AdditionalInfoR114) {UniqueName = "InfoR114", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram115Definition
            // Slot 115 of 128: a multiplicity of 115 excludes it, while 116 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR115 = new CAdditionalInfo() {Name = "AdditionalInfoR115", UniqueName = "AdditionalInfoR115"};

            Item<byte> BInfoR115 = new Item<byte>(AdditionalInfoR115) {UniqueName = "InfoR115", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram116Definition
            // Sub-telegram 116 owns only InfoR116; writing that byte alone makes slots 0 to 116
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR116 = new CAdditionalInfo() {Name = "AdditionalInfoR116", UniqueName = "AdditionalInfoR116"};

            Item<byte> BInfoR116 = new Item<byte>(AdditionalInfoR116) {UniqueName = "InfoR116", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram117Definition
            // Slot 117: its multiplicity check passes only once the value is at least 118, and
            // writing InfoR117 lifts a lower value to 118.
            CAdditionalInfo AdditionalInfoR117 = new CAdditionalInfo() {Name = "AdditionalInfoR117", UniqueName = "AdditionalInfoR117"};

            Item<byte> BInfoR117 = new Item<byte>(AdditionalInfoR117) {UniqueName = "InfoR117", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram118Definition
            // Sub-telegram 118, AdditionalInfo child number 119 of Receive0; a multiplicity of 118
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR118 = new CAdditionalInfo() {Name = "AdditionalInfoR118", UniqueName = "AdditionalInfoR118"};

            Item<byte> BInfoR118 = new Item<byte>(AdditionalInfoR118) {UniqueName = "InfoR118", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram119Definition
            // Slot 119 of 128: a multiplicity of 119 excludes it, while 120 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR119 = new CAdditionalInfo() {Name = "AdditionalInfoR119", UniqueName = "AdditionalInfoR119"};

            Item<byte> BInfoR119 = new Item<byte>(AdditionalInfoR119) {UniqueName = "InfoR119", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram120Definition
            // Sub-telegram 120 owns only InfoR120; writing that byte alone makes slots 0 to 120
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR120 = new CAdditionalInfo() {Name = "AdditionalInfoR120", UniqueName = "AdditionalInfoR120"};

            Item<byte> BInfoR120 = new Item<byte>(AdditionalInfoR120) {UniqueName = "InfoR120", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram121Definition
            // Slot 121: its multiplicity check passes only once the value is at least 122, and
            // writing InfoR121 lifts a lower value to 122.
            CAdditionalInfo AdditionalInfoR121 = new CAdditionalInfo() {Name = "AdditionalInfoR121", UniqueName = "AdditionalInfoR121"};

            Item<byte> BInfoR121 = new Item<byte>(AdditionalInfoR121) {UniqueName = "InfoR121", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram122Definition
            // Sub-telegram 122, AdditionalInfo child number 123 of Receive0; a multiplicity of 122
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR122 = new CAdditionalInfo() {Name = "AdditionalInfoR122", UniqueName = "AdditionalInfoR122"};

            Item<byte> BInfoR122 = new Item<byte>(AdditionalInfoR122) {UniqueName = "InfoR122", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram123Definition
            // Slot 123 of 128: a multiplicity of 123 excludes it, while 124 makes it the highest
            // slot inside the range.
            CAdditionalInfo AdditionalInfoR123 = new CAdditionalInfo() {Name = "AdditionalInfoR123", UniqueName = "AdditionalInfoR123"};

            Item<byte> BInfoR123 = new Item<byte>(AdditionalInfoR123) {UniqueName = "InfoR123", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram124Definition
            // Sub-telegram 124 owns only InfoR124; writing that byte alone makes slots 0 to 124
            // pass the multiplicity check.
            CAdditionalInfo AdditionalInfoR124 = new CAdditionalInfo() {Name = "AdditionalInfoR124", UniqueName = "AdditionalInfoR124"};

            Item<byte> BInfoR124 = new Item<byte>(AdditionalInfoR124) {UniqueName = "InfoR124", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram125Definition
            // Slot 125: its multiplicity check passes only once the value is at least 126, and
            // writing InfoR125 lifts a lower value to 126.
            CAdditionalInfo AdditionalInfoR125 = new CAdditionalInfo() {Name = "AdditionalInfoR125", UniqueName = "AdditionalInfoR125"};

            Item<byte> BInfoR125 = new Item<byte>(AdditionalInfoR125) {UniqueName = "InfoR125", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram126Definition
            // Sub-telegram 126, AdditionalInfo child number 127 of Receive0; a multiplicity of 126
            // or less keeps it outside the active range.
            CAdditionalInfo AdditionalInfoR126 = new CAdditionalInfo() {Name = "AdditionalInfoR126", UniqueName = "AdditionalInfoR126"};

            Item<byte> BInfoR126 = new Item<byte>(AdditionalInfoR126) {UniqueName = "InfoR126", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            #region SubTelegram127Definition
            // Slot 127, the last of the 128 sub-telegrams: only a multiplicity of 128 or more
            // includes it, and 128 is the highest value the Info handlers below ever set.
            CAdditionalInfo AdditionalInfoR127 = new CAdditionalInfo() {Name = "AdditionalInfoR127", UniqueName = "AdditionalInfoR127"};

            Item<byte> BInfoR127 = new Item<byte>(AdditionalInfoR127) {UniqueName = "InfoR127", Name = "Info", ValueIsWritable = true, IsSerializable = true};
            #endregion

            
            // Sets how many AdditionalInfo slots pass their multiplicity check: slot k passes
            // while k is below this value. It starts at 0, so no slot passes until something sets
            // it. It is the only item in this block with IsSerializable false, and its GuiLevel is
            // Specialist. The Info handlers below only ever raise it, and at most to 128, through
            // InfoR127. It is created after all sub-telegrams, but that does not matter, because
            // the lambdas that read it are attached only later.
            Item<Int32> BAdditionalInfoMultiplicity = new Item<Int32>(Receive0) {UniqueName = "AdditionalInfoMultiplicity", Name = "AdditionalInfoMultiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = 0, IsSerializable = false};
            #endregion

            //Receive0 children
            Receive0.Children.Add(BNackedMessageR0);
            // ErrorCode comes directly after NackedMessage in Receive0.Children.
            Receive0.Children.Add(BErrorCodeR0);
            // The multiplicity item is placed ahead of all 128 sub-telegrams in Children, although
            // it was created after them.
            Receive0.Children.Add(BAdditionalInfoMultiplicity);
            // Sub-telegrams are added in index order, R0 through R127, so child order matches the
            // index each multiplicity condition compares against.
            Receive0.Children.Add(AdditionalInfoR0);
            Receive0.Children.Add(AdditionalInfoR1);
            Receive0.Children.Add(AdditionalInfoR2);
            Receive0.Children.Add(AdditionalInfoR3);
            Receive0.Children.Add(AdditionalInfoR4);
            Receive0.Children.Add(AdditionalInfoR5);
            Receive0.Children.Add(AdditionalInfoR6);
            Receive0.Children.Add(AdditionalInfoR7);
            Receive0.Children.Add(AdditionalInfoR8);
            Receive0.Children.Add(AdditionalInfoR9);
            Receive0.Children.Add(AdditionalInfoR10);
            Receive0.Children.Add(AdditionalInfoR11);
            Receive0.Children.Add(AdditionalInfoR12);
            Receive0.Children.Add(AdditionalInfoR13);
            Receive0.Children.Add(AdditionalInfoR14);
            Receive0.Children.Add(AdditionalInfoR15);
            Receive0.Children.Add(AdditionalInfoR16);
            Receive0.Children.Add(AdditionalInfoR17);
            Receive0.Children.Add(AdditionalInfoR18);
            Receive0.Children.Add(AdditionalInfoR19);
            Receive0.Children.Add(AdditionalInfoR20);
            Receive0.Children.Add(AdditionalInfoR21);
            Receive0.Children.Add(AdditionalInfoR22);
            Receive0.Children.Add(AdditionalInfoR23);
            Receive0.Children.Add(AdditionalInfoR24);
            Receive0.Children.Add(AdditionalInfoR25);
            Receive0.Children.Add(AdditionalInfoR26);
            Receive0.Children.Add(AdditionalInfoR27);
            Receive0.Children.Add(AdditionalInfoR28);
            Receive0.Children.Add(AdditionalInfoR29);
            Receive0.Children.Add(AdditionalInfoR30);
            Receive0.Children.Add(AdditionalInfoR31);
            Receive0.Children.Add(AdditionalInfoR32);
            Receive0.Children.Add(AdditionalInfoR33);
            Receive0.Children.Add(AdditionalInfoR34);
            Receive0.Children.Add(AdditionalInfoR35);
            Receive0.Children.Add(AdditionalInfoR36);
            Receive0.Children.Add(AdditionalInfoR37);
            Receive0.Children.Add(AdditionalInfoR38);
            Receive0.Children.Add(AdditionalInfoR39);
            Receive0.Children.Add(AdditionalInfoR40);
            Receive0.Children.Add(AdditionalInfoR41);
            Receive0.Children.Add(AdditionalInfoR42);
            Receive0.Children.Add(AdditionalInfoR43);
            Receive0.Children.Add(AdditionalInfoR44);
            Receive0.Children.Add(AdditionalInfoR45);
            Receive0.Children.Add(AdditionalInfoR46);
            Receive0.Children.Add(AdditionalInfoR47);
            Receive0.Children.Add(AdditionalInfoR48);
            Receive0.Children.Add(AdditionalInfoR49);
            Receive0.Children.Add(AdditionalInfoR50);
            Receive0.Children.Add(AdditionalInfoR51);
            Receive0.Children.Add(AdditionalInfoR52);
            Receive0.Children.Add(AdditionalInfoR53);
            Receive0.Children.Add(AdditionalInfoR54);
            Receive0.Children.Add(AdditionalInfoR55);
            Receive0.Children.Add(AdditionalInfoR56);
            Receive0.Children.Add(AdditionalInfoR57);
            Receive0.Children.Add(AdditionalInfoR58);
            Receive0.Children.Add(AdditionalInfoR59);
            Receive0.Children.Add(AdditionalInfoR60);
            Receive0.Children.Add(AdditionalInfoR61);
            Receive0.Children.Add(AdditionalInfoR62);
            Receive0.Children.Add(AdditionalInfoR63);
            Receive0.Children.Add(AdditionalInfoR64);
            Receive0.Children.Add(AdditionalInfoR65);
            Receive0.Children.Add(AdditionalInfoR66);
            Receive0.Children.Add(AdditionalInfoR67);
            Receive0.Children.Add(AdditionalInfoR68);
            Receive0.Children.Add(AdditionalInfoR69);
            Receive0.Children.Add(AdditionalInfoR70);
            Receive0.Children.Add(AdditionalInfoR71);
            Receive0.Children.Add(AdditionalInfoR72);
            Receive0.Children.Add(AdditionalInfoR73);
            Receive0.Children.Add(AdditionalInfoR74);
            Receive0.Children.Add(AdditionalInfoR75);
            Receive0.Children.Add(AdditionalInfoR76);
            Receive0.Children.Add(AdditionalInfoR77);
            Receive0.Children.Add(AdditionalInfoR78);
            Receive0.Children.Add(AdditionalInfoR79);
            Receive0.Children.Add(AdditionalInfoR80);
            Receive0.Children.Add(AdditionalInfoR81);
            Receive0.Children.Add(AdditionalInfoR82);
            Receive0.Children.Add(AdditionalInfoR83);
            Receive0.Children.Add(AdditionalInfoR84);
            Receive0.Children.Add(AdditionalInfoR85);
            Receive0.Children.Add(AdditionalInfoR86);
            Receive0.Children.Add(AdditionalInfoR87);
            Receive0.Children.Add(AdditionalInfoR88);
            Receive0.Children.Add(AdditionalInfoR89);
            Receive0.Children.Add(AdditionalInfoR90);
            Receive0.Children.Add(AdditionalInfoR91);
            Receive0.Children.Add(AdditionalInfoR92);
            Receive0.Children.Add(AdditionalInfoR93);
            Receive0.Children.Add(AdditionalInfoR94);
            Receive0.Children.Add(AdditionalInfoR95);
            Receive0.Children.Add(AdditionalInfoR96);
            Receive0.Children.Add(AdditionalInfoR97);
            Receive0.Children.Add(AdditionalInfoR98);
            Receive0.Children.Add(AdditionalInfoR99);
            Receive0.Children.Add(AdditionalInfoR100);
            Receive0.Children.Add(AdditionalInfoR101);
            Receive0.Children.Add(AdditionalInfoR102);
            Receive0.Children.Add(AdditionalInfoR103);
            Receive0.Children.Add(AdditionalInfoR104);
            Receive0.Children.Add(AdditionalInfoR105);
            Receive0.Children.Add(AdditionalInfoR106);
            Receive0.Children.Add(AdditionalInfoR107);
            Receive0.Children.Add(AdditionalInfoR108);
            Receive0.Children.Add(AdditionalInfoR109);
            Receive0.Children.Add(AdditionalInfoR110);
            Receive0.Children.Add(AdditionalInfoR111);
            Receive0.Children.Add(AdditionalInfoR112);
            Receive0.Children.Add(AdditionalInfoR113);
            Receive0.Children.Add(AdditionalInfoR114);
            Receive0.Children.Add(AdditionalInfoR115);
            Receive0.Children.Add(AdditionalInfoR116);
            Receive0.Children.Add(AdditionalInfoR117);
            Receive0.Children.Add(AdditionalInfoR118);
            Receive0.Children.Add(AdditionalInfoR119);
            Receive0.Children.Add(AdditionalInfoR120);
            Receive0.Children.Add(AdditionalInfoR121);
            Receive0.Children.Add(AdditionalInfoR122);
            Receive0.Children.Add(AdditionalInfoR123);
            Receive0.Children.Add(AdditionalInfoR124);
            Receive0.Children.Add(AdditionalInfoR125);
            Receive0.Children.Add(AdditionalInfoR126);
            // With this Add the constructor has given Receive0 131 children: three items followed
            // by 128 sub-telegrams.
            Receive0.Children.Add(AdditionalInfoR127);

            //Define in each SubTelegram the dependency on multiplicity und define the multiplicity value
            #region SubTelegram0Dependency
            AdditionalInfoR0.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            // Both conditions of this slot are lambdas, so Receive0.IsValid and the multiplicity
            // value are read each time a condition is evaluated, not once here. Dependencies is
            // appended to, while DependencyMultiplicity is a single assignment that replaces any
            // earlier value. Slot 0 needs a multiplicity above 0: at 0 the check fails, and at 1
            // it passes.
            AdditionalInfoR0.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 0 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Writing InfoR0 sets the multiplicity to Math.Max(1, current): from 0 it becomes 1,
            // so 0 < 1 lets slot 0 pass, and from 5 it stays 5. The check is on the property name
            // string "Value", so only that change triggers it.
            BInfoR0.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(1, (Int32)BAdditionalInfoMultiplicity.Value); } };
            // The Info byte joins its sub-telegram only after its handler is attached, so once it
            // is reachable through AdditionalInfoR0.Children it already updates the multiplicity.
            AdditionalInfoR0.Children.Add(BInfoR0);
            #endregion

            #region SubTelegram1Dependency
            // Every sub-telegram gets the same Receive0.IsValid condition, each as its own
            // Dependency object; only the multiplicity threshold and the handler's minimum differ
            // from slot to slot.
            AdditionalInfoR1.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR1.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 1 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR1 makes the multiplicity 2, so slots 0 to 1 pass and slot 2
            // fails because 2 < 2 is false.
            BInfoR1.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(2, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR1.Children.Add(BInfoR1);
            #endregion

            #region SubTelegram2Dependency
            AdditionalInfoR2.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR2.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 2 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 8, Math.Max(3, 8) keeps 8; writing a lower slot
            // never pulls the value down.
            BInfoR2.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(3, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR2.Children.Add(BInfoR2);
            #endregion

            #region SubTelegram3Dependency
            AdditionalInfoR3.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR3.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 3 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 4 meets this slot's own check, 3 < 4, so writing InfoR3
            // always brings slot 3 into range.
            BInfoR3.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(4, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR3.Children.Add(BInfoR3);
            #endregion

            #region SubTelegram4Dependency
            AdditionalInfoR4.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR4.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 4 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR4
            // leave the multiplicity as it was instead of lifting it to 5.
            BInfoR4.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(5, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR4.Children.Add(BInfoR4);
            #endregion

            #region SubTelegram5Dependency
            AdditionalInfoR5.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR5.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 5 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 2, InfoR5 written, Math.Max(6, 2) gives 6, so slots 2 to 5
            // now pass too, even if their own bytes were never set.
            BInfoR5.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(6, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR5.Children.Add(BInfoR5);
            #endregion

            #region SubTelegram6Dependency
            AdditionalInfoR6.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR6.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 6 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR6 makes the multiplicity 7, so slots 0 to 6 pass and slot 7
            // fails because 7 < 7 is false.
            BInfoR6.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(7, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR6.Children.Add(BInfoR6);
            #endregion

            #region SubTelegram7Dependency
            AdditionalInfoR7.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR7.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 7 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 13, Math.Max(8, 13) keeps 13; writing a lower slot
            // never pulls the value down.
            BInfoR7.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(8, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR7.Children.Add(BInfoR7);
            #endregion

            #region SubTelegram8Dependency
            AdditionalInfoR8.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR8.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 8 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 9 meets this slot's own check, 8 < 9, so writing InfoR8
            // always brings slot 8 into range.
            BInfoR8.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(9, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR8.Children.Add(BInfoR8);
            #endregion

            #region SubTelegram9Dependency
            AdditionalInfoR9.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR9.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 9 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR9
            // leave the multiplicity as it was instead of lifting it to 10.
            BInfoR9.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(10, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR9.Children.Add(BInfoR9);
            #endregion

            #region SubTelegram10Dependency
            AdditionalInfoR10.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR10.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 10 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 7, InfoR10 written, Math.Max(11, 7) gives 11, so slots 7
            // to 10 now pass too, even if their own bytes were never set.
            BInfoR10.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(11, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR10.Children.Add(BInfoR10);
            #endregion

            #region SubTelegram11Dependency
            AdditionalInfoR11.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR11.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 11 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR11 makes the multiplicity 12, so slots 0 to 11 pass and slot 12
            // fails because 12 < 12 is false.
            BInfoR11.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(12, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR11.Children.Add(BInfoR11);
            #endregion

            #region SubTelegram12Dependency
            AdditionalInfoR12.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR12.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 12 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 18, Math.Max(13, 18) keeps 18; writing a lower slot
            // never pulls the value down.
            BInfoR12.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(13, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR12.Children.Add(BInfoR12);
            #endregion

            #region SubTelegram13Dependency
            AdditionalInfoR13.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR13.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 13 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 14 meets this slot's own check, 13 < 14, so writing
            // InfoR13 always brings slot 13 into range.
            BInfoR13.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(14, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR13.Children.Add(BInfoR13);
            #endregion

            #region SubTelegram14Dependency
            AdditionalInfoR14.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR14.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 14 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR14
            // leave the multiplicity as it was instead of lifting it to 15.
            BInfoR14.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(15, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR14.Children.Add(BInfoR14);
            #endregion

            #region SubTelegram15Dependency
            AdditionalInfoR15.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR15.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 15 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 12, InfoR15 written, Math.Max(16, 12) gives 16, so slots
            // 12 to 15 now pass too, even if their own bytes were never set.
            BInfoR15.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(16, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR15.Children.Add(BInfoR15);
            #endregion

            #region SubTelegram16Dependency
            AdditionalInfoR16.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR16.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 16 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR16 makes the multiplicity 17, so slots 0 to 16 pass and slot 17
            // fails because 17 < 17 is false.
            BInfoR16.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(17, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR16.Children.Add(BInfoR16);
            #endregion

            #region SubTelegram17Dependency
            AdditionalInfoR17.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR17.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 17 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 23, Math.Max(18, 23) keeps 23; writing a lower slot
            // never pulls the value down.
            BInfoR17.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(18, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR17.Children.Add(BInfoR17);
            #endregion

            #region SubTelegram18Dependency
            AdditionalInfoR18.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR18.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 18 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 19 meets this slot's own check, 18 < 19, so writing
            // InfoR18 always brings slot 18 into range.
            BInfoR18.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(19, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR18.Children.Add(BInfoR18);
            #endregion

            #region SubTelegram19Dependency
            AdditionalInfoR19.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR19.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 19 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR19
            // leave the multiplicity as it was instead of lifting it to 20.
            BInfoR19.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(20, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR19.Children.Add(BInfoR19);
            #endregion

            #region SubTelegram20Dependency
            AdditionalInfoR20.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR20.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 20 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 17, InfoR20 written, Math.Max(21, 17) gives 21, so slots
            // 17 to 20 now pass too, even if their own bytes were never set.
            BInfoR20.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(21, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR20.Children.Add(BInfoR20);
            #endregion

            #region SubTelegram21Dependency
            AdditionalInfoR21.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR21.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 21 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR21 makes the multiplicity 22, so slots 0 to 21 pass and slot 22
            // fails because 22 < 22 is false.
            BInfoR21.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(22, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR21.Children.Add(BInfoR21);
            #endregion

            #region SubTelegram22Dependency
            AdditionalInfoR22.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR22.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 22 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 28, Math.Max(23, 28) keeps 28; writing a lower slot
            // never pulls the value down.
            BInfoR22.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(23, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR22.Children.Add(BInfoR22);
            #endregion

            #region SubTelegram23Dependency
            AdditionalInfoR23.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR23.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 23 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 24 meets this slot's own check, 23 < 24, so writing
            // InfoR23 always brings slot 23 into range.
            BInfoR23.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(24, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR23.Children.Add(BInfoR23);
            #endregion

            #region SubTelegram24Dependency
            AdditionalInfoR24.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR24.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 24 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR24
            // leave the multiplicity as it was instead of lifting it to 25.
            BInfoR24.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(25, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR24.Children.Add(BInfoR24);
            #endregion

            #region SubTelegram25Dependency
            AdditionalInfoR25.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR25.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 25 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 22, InfoR25 written, Math.Max(26, 22) gives 26, so slots
            // 22 to 25 now pass too, even if their own bytes were never set.
            BInfoR25.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(26, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR25.Children.Add(BInfoR25);
            #endregion

            #region SubTelegram26Dependency
            AdditionalInfoR26.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR26.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 26 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR26 makes the multiplicity 27, so slots 0 to 26 pass and slot 27
            // fails because 27 < 27 is false.
            BInfoR26.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(27, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR26.Children.Add(BInfoR26);
            #endregion

            #region SubTelegram27Dependency
            AdditionalInfoR27.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR27.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 27 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 33, Math.Max(28, 33) keeps 33; writing a lower slot
            // never pulls the value down.
            BInfoR27.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(28, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR27.Children.Add(BInfoR27);
            #endregion

            #region SubTelegram28Dependency
            AdditionalInfoR28.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR28.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 28 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 29 meets this slot's own check, 28 < 29, so writing
            // InfoR28 always brings slot 28 into range.
            BInfoR28.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(29, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR28.Children.Add(BInfoR28);
            #endregion

            #region SubTelegram29Dependency
            AdditionalInfoR29.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR29.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 29 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR29
            // leave the multiplicity as it was instead of lifting it to 30.
            BInfoR29.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(30, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR29.Children.Add(BInfoR29);
            #endregion

            #region SubTelegram30Dependency
            AdditionalInfoR30.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR30.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 30 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 27, InfoR30 written, Math.Max(31, 27) gives 31, so slots
            // 27 to 30 now pass too, even if their own bytes were never set.
            BInfoR30.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(31, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR30.Children.Add(BInfoR30);
            #endregion

            #region SubTelegram31Dependency
            AdditionalInfoR31.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR31.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 31 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR31 makes the multiplicity 32, so slots 0 to 31 pass and slot 32
            // fails because 32 < 32 is false.
            BInfoR31.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(32, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR31.Children.Add(BInfoR31);
            #endregion

            #region SubTelegram32Dependency
            AdditionalInfoR32.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR32.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 32 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 38, Math.Max(33, 38) keeps 38; writing a lower slot
            // never pulls the value down.
            BInfoR32.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(33, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR32.Children.Add(BInfoR32);
            #endregion

            #region SubTelegram33Dependency
            AdditionalInfoR33.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR33.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 33 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 34 meets this slot's own check, 33 < 34, so writing
            // InfoR33 always brings slot 33 into range.
            BInfoR33.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(34, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR33.Children.Add(BInfoR33);
            #endregion

            #region SubTelegram34Dependency
            AdditionalInfoR34.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR34.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 34 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR34
            // leave the multiplicity as it was instead of lifting it to 35.
            BInfoR34.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(35, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR34.Children.Add(BInfoR34);
            #endregion

            #region SubTelegram35Dependency
            AdditionalInfoR35.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR35.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 35 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 32, InfoR35 written, Math.Max(36, 32) gives 36, so slots
            // 32 to 35 now pass too, even if their own bytes were never set.
            BInfoR35.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(36, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR35.Children.Add(BInfoR35);
            #endregion

            #region SubTelegram36Dependency
            AdditionalInfoR36.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR36.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 36 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR36 makes the multiplicity 37, so slots 0 to 36 pass and slot 37
            // fails because 37 < 37 is false.
            BInfoR36.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(37, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR36.Children.Add(BInfoR36);
            #endregion

            #region SubTelegram37Dependency
            AdditionalInfoR37.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR37.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 37 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 43, Math.Max(38, 43) keeps 43; writing a lower slot
            // never pulls the value down.
            BInfoR37.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(38, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR37.Children.Add(BInfoR37);
            #endregion

            #region SubTelegram38Dependency
            AdditionalInfoR38.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR38.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 38 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 39 meets this slot's own check, 38 < 39, so writing
            // InfoR38 always brings slot 38 into range.
            BInfoR38.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(39, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR38.Children.Add(BInfoR38);
            #endregion

            #region SubTelegram39Dependency
            AdditionalInfoR39.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR39.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 39 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR39
            // leave the multiplicity as it was instead of lifting it to 40.
            BInfoR39.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(40, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR39.Children.Add(BInfoR39);
            #endregion

            #region SubTelegram40Dependency
            AdditionalInfoR40.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR40.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 40 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 37, InfoR40 written, Math.Max(41, 37) gives 41, so slots
            // 37 to 40 now pass too, even if their own bytes were never set.
            BInfoR40.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(41, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR40.Children.Add(BInfoR40);
            #endregion

            #region SubTelegram41Dependency
            AdditionalInfoR41.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR41.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 41 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR41 makes the multiplicity 42, so slots 0 to 41 pass and slot 42
            // fails because 42 < 42 is false.
            BInfoR41.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(42, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR41.Children.Add(BInfoR41);
            #endregion

            #region SubTelegram42Dependency
            AdditionalInfoR42.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR42.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 42 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 48, Math.Max(43, 48) keeps 48; writing a lower slot
            // never pulls the value down.
            BInfoR42.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(43, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR42.Children.Add(BInfoR42);
            #endregion

            #region SubTelegram43Dependency
            AdditionalInfoR43.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR43.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 43 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 44 meets this slot's own check, 43 < 44, so writing
            // InfoR43 always brings slot 43 into range.
            BInfoR43.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(44, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR43.Children.Add(BInfoR43);
            #endregion

            #region SubTelegram44Dependency
            AdditionalInfoR44.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR44.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 44 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR44
            // leave the multiplicity as it was instead of lifting it to 45.
            BInfoR44.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(45, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR44.Children.Add(BInfoR44);
            #endregion

            #region SubTelegram45Dependency
            AdditionalInfoR45.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR45.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 45 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 42, InfoR45 written, Math.Max(46, 42) gives 46, so slots
            // 42 to 45 now pass too, even if their own bytes were never set.
            BInfoR45.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(46, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR45.Children.Add(BInfoR45);
            #endregion

            #region SubTelegram46Dependency
            AdditionalInfoR46.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR46.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 46 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR46 makes the multiplicity 47, so slots 0 to 46 pass and slot 47
            // fails because 47 < 47 is false.
            BInfoR46.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(47, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR46.Children.Add(BInfoR46);
            #endregion

            #region SubTelegram47Dependency
            AdditionalInfoR47.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR47.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 47 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 53, Math.Max(48, 53) keeps 53; writing a lower slot
            // never pulls the value down.
            BInfoR47.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(48, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR47.Children.Add(BInfoR47);
            #endregion

            #region SubTelegram48Dependency
            AdditionalInfoR48.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR48.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 48 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 49 meets this slot's own check, 48 < 49, so writing
            // InfoR48 always brings slot 48 into range.
            BInfoR48.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(49, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR48.Children.Add(BInfoR48);
            #endregion

            #region SubTelegram49Dependency
            AdditionalInfoR49.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR49.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 49 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR49
            // leave the multiplicity as it was instead of lifting it to 50.
            BInfoR49.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(50, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR49.Children.Add(BInfoR49);
            #endregion

            #region SubTelegram50Dependency
            AdditionalInfoR50.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR50.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 50 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 47, InfoR50 written, Math.Max(51, 47) gives 51, so slots
            // 47 to 50 now pass too, even if their own bytes were never set.
            BInfoR50.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(51, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR50.Children.Add(BInfoR50);
            #endregion

            #region SubTelegram51Dependency
            AdditionalInfoR51.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR51.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 51 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR51 makes the multiplicity 52, so slots 0 to 51 pass and slot 52
            // fails because 52 < 52 is false.
            BInfoR51.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(52, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR51.Children.Add(BInfoR51);
            #endregion

            #region SubTelegram52Dependency
            AdditionalInfoR52.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR52.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 52 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 58, Math.Max(53, 58) keeps 58; writing a lower slot
            // never pulls the value down.
            BInfoR52.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(53, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR52.Children.Add(BInfoR52);
            #endregion

            #region SubTelegram53Dependency
            AdditionalInfoR53.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR53.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 53 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 54 meets this slot's own check, 53 < 54, so writing
            // InfoR53 always brings slot 53 into range.
            BInfoR53.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(54, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR53.Children.Add(BInfoR53);
            #endregion

            #region SubTelegram54Dependency
            AdditionalInfoR54.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR54.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 54 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR54
            // leave the multiplicity as it was instead of lifting it to 55.
            BInfoR54.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(55, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR54.Children.Add(BInfoR54);
            #endregion

            #region SubTelegram55Dependency
            AdditionalInfoR55.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR55.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 55 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 52, InfoR55 written, Math.Max(56, 52) gives 56, so slots
            // 52 to 55 now pass too, even if their own bytes were never set.
            BInfoR55.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(56, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR55.Children.Add(BInfoR55);
            #endregion

            #region SubTelegram56Dependency
            AdditionalInfoR56.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR56.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 56 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR56 makes the multiplicity 57, so slots 0 to 56 pass and slot 57
            // fails because 57 < 57 is false.
            BInfoR56.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(57, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR56.Children.Add(BInfoR56);
            #endregion

            #region SubTelegram57Dependency
            AdditionalInfoR57.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR57.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 57 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 63, Math.Max(58, 63) keeps 63; writing a lower slot
            // never pulls the value down.
            BInfoR57.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(58, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR57.Children.Add(BInfoR57);
            #endregion

            #region SubTelegram58Dependency
            AdditionalInfoR58.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR58.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 58 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 59 meets this slot's own check, 58 < 59, so writing
            // InfoR58 always brings slot 58 into range.
            BInfoR58.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(59, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR58.Children.Add(BInfoR58);
            #endregion

            #region SubTelegram59Dependency
            AdditionalInfoR59.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR59.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 59 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR59
            // leave the multiplicity as it was instead of lifting it to 60.
            BInfoR59.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(60, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR59.Children.Add(BInfoR59);
            #endregion

            #region SubTelegram60Dependency
            AdditionalInfoR60.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR60.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 60 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 57, InfoR60 written, Math.Max(61, 57) gives 61, so slots
            // 57 to 60 now pass too, even if their own bytes were never set.
            BInfoR60.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(61, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR60.Children.Add(BInfoR60);
            #endregion

            #region SubTelegram61Dependency
            AdditionalInfoR61.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR61.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 61 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR61 makes the multiplicity 62, so slots 0 to 61 pass and slot 62
            // fails because 62 < 62 is false.
            BInfoR61.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(62, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR61.Children.Add(BInfoR61);
            #endregion

            #region SubTelegram62Dependency
            AdditionalInfoR62.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR62.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 62 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 68, Math.Max(63, 68) keeps 68; writing a lower slot
            // never pulls the value down.
            BInfoR62.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(63, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR62.Children.Add(BInfoR62);
            #endregion

            #region SubTelegram63Dependency
            AdditionalInfoR63.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR63.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 63 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 64 meets this slot's own check, 63 < 64, so writing
            // InfoR63 always brings slot 63 into range.
            BInfoR63.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(64, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR63.Children.Add(BInfoR63);
            #endregion

            #region SubTelegram64Dependency
            AdditionalInfoR64.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR64.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 64 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR64
            // leave the multiplicity as it was instead of lifting it to 65.
            BInfoR64.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(65, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR64.Children.Add(BInfoR64);
            #endregion

            #region SubTelegram65Dependency
            AdditionalInfoR65.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR65.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 65 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 62, InfoR65 written, Math.Max(66, 62) gives 66, so slots
            // 62 to 65 now pass too, even if their own bytes were never set.
            BInfoR65.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(66, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR65.Children.Add(BInfoR65);
            #endregion

            #region SubTelegram66Dependency
            AdditionalInfoR66.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR66.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 66 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR66 makes the multiplicity 67, so slots 0 to 66 pass and slot 67
            // fails because 67 < 67 is false.
            BInfoR66.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(67, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR66.Children.Add(BInfoR66);
            #endregion

            #region SubTelegram67Dependency
            AdditionalInfoR67.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR67.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 67 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 73, Math.Max(68, 73) keeps 73; writing a lower slot
            // never pulls the value down.
            BInfoR67.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(68, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR67.Children.Add(BInfoR67);
            #endregion

            #region SubTelegram68Dependency
            AdditionalInfoR68.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR68.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 68 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 69 meets this slot's own check, 68 < 69, so writing
            // InfoR68 always brings slot 68 into range.
            BInfoR68.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(69, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR68.Children.Add(BInfoR68);
            #endregion

            #region SubTelegram69Dependency
            AdditionalInfoR69.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR69.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 69 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR69
            // leave the multiplicity as it was instead of lifting it to 70.
            BInfoR69.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(70, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR69.Children.Add(BInfoR69);
            #endregion

            #region SubTelegram70Dependency
            AdditionalInfoR70.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR70.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 70 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 67, InfoR70 written, Math.Max(71, 67) gives 71, so slots
            // 67 to 70 now pass too, even if their own bytes were never set.
            BInfoR70.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(71, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR70.Children.Add(BInfoR70);
            #endregion

            #region SubTelegram71Dependency
            AdditionalInfoR71.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR71.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 71 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR71 makes the multiplicity 72, so slots 0 to 71 pass and slot 72
            // fails because 72 < 72 is false.
            BInfoR71.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(72, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR71.Children.Add(BInfoR71);
            #endregion

            #region SubTelegram72Dependency
            AdditionalInfoR72.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR72.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 72 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 78, Math.Max(73, 78) keeps 78; writing a lower slot
            // never pulls the value down.
            BInfoR72.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(73, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR72.Children.Add(BInfoR72);
            #endregion

            #region SubTelegram73Dependency
            AdditionalInfoR73.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR73.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 73 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 74 meets this slot's own check, 73 < 74, so writing
            // InfoR73 always brings slot 73 into range.
            BInfoR73.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(74, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR73.Children.Add(BInfoR73);
            #endregion

            #region SubTelegram74Dependency
            AdditionalInfoR74.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR74.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 74 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR74
            // leave the multiplicity as it was instead of lifting it to 75.
            BInfoR74.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(75, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR74.Children.Add(BInfoR74);
            #endregion

            #region SubTelegram75Dependency
            AdditionalInfoR75.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR75.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 75 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 72, InfoR75 written, Math.Max(76, 72) gives 76, so slots
            // 72 to 75 now pass too, even if their own bytes were never set.
            BInfoR75.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(76, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR75.Children.Add(BInfoR75);
            #endregion

            #region SubTelegram76Dependency
            AdditionalInfoR76.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR76.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 76 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR76 makes the multiplicity 77, so slots 0 to 76 pass and slot 77
            // fails because 77 < 77 is false.
            BInfoR76.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(77, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR76.Children.Add(BInfoR76);
            #endregion

            #region SubTelegram77Dependency
            AdditionalInfoR77.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR77.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 77 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 83, Math.Max(78, 83) keeps 83; writing a lower slot
            // never pulls the value down.
            BInfoR77.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(78, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR77.Children.Add(BInfoR77);
            #endregion

            #region SubTelegram78Dependency
            AdditionalInfoR78.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR78.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 78 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 79 meets this slot's own check, 78 < 79, so writing
            // InfoR78 always brings slot 78 into range.
            BInfoR78.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(79, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR78.Children.Add(BInfoR78);
            #endregion

            #region SubTelegram79Dependency
            AdditionalInfoR79.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR79.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 79 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR79
            // leave the multiplicity as it was instead of lifting it to 80.
            BInfoR79.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(80, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR79.Children.Add(BInfoR79);
            #endregion

            #region SubTelegram80Dependency
            AdditionalInfoR80.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR80.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 80 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 77, InfoR80 written, Math.Max(81, 77) gives 81, so slots
            // 77 to 80 now pass too, even if their own bytes were never set.
            BInfoR80.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(81, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR80.Children.Add(BInfoR80);
            #endregion

            #region SubTelegram81Dependency
            AdditionalInfoR81.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR81.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 81 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR81 makes the multiplicity 82, so slots 0 to 81 pass and slot 82
            // fails because 82 < 82 is false.
            BInfoR81.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(82, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR81.Children.Add(BInfoR81);
            #endregion

            #region SubTelegram82Dependency
            AdditionalInfoR82.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR82.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 82 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 88, Math.Max(83, 88) keeps 88; writing a lower slot
            // never pulls the value down.
            BInfoR82.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(83, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR82.Children.Add(BInfoR82);
            #endregion

            #region SubTelegram83Dependency
            AdditionalInfoR83.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR83.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 83 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 84 meets this slot's own check, 83 < 84, so writing
            // InfoR83 always brings slot 83 into range.
            BInfoR83.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(84, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR83.Children.Add(BInfoR83);
            #endregion

            #region SubTelegram84Dependency
            AdditionalInfoR84.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR84.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 84 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR84
            // leave the multiplicity as it was instead of lifting it to 85.
            BInfoR84.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(85, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR84.Children.Add(BInfoR84);
            #endregion

            #region SubTelegram85Dependency
            AdditionalInfoR85.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR85.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 85 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 82, InfoR85 written, Math.Max(86, 82) gives 86, so slots
            // 82 to 85 now pass too, even if their own bytes were never set.
            BInfoR85.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(86, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR85.Children.Add(BInfoR85);
            #endregion

            #region SubTelegram86Dependency
            AdditionalInfoR86.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR86.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 86 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR86 makes the multiplicity 87, so slots 0 to 86 pass and slot 87
            // fails because 87 < 87 is false.
            BInfoR86.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(87, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR86.Children.Add(BInfoR86);
            #endregion

            #region SubTelegram87Dependency
            AdditionalInfoR87.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR87.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 87 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 93, Math.Max(88, 93) keeps 93; writing a lower slot
            // never pulls the value down.
            BInfoR87.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(88, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR87.Children.Add(BInfoR87);
            #endregion

            #region SubTelegram88Dependency
            AdditionalInfoR88.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR88.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 88 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 89 meets this slot's own check, 88 < 89, so writing
            // InfoR88 always brings slot 88 into range.
            BInfoR88.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(89, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR88.Children.Add(BInfoR88);
            #endregion

            #region SubTelegram89Dependency
            AdditionalInfoR89.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR89.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 89 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR89
            // leave the multiplicity as it was instead of lifting it to 90.
            BInfoR89.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(90, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR89.Children.Add(BInfoR89);
            #endregion

            #region SubTelegram90Dependency
            AdditionalInfoR90.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR90.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 90 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 87, InfoR90 written, Math.Max(91, 87) gives 91, so slots
            // 87 to 90 now pass too, even if their own bytes were never set.
            BInfoR90.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(91, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR90.Children.Add(BInfoR90);
            #endregion

            #region SubTelegram91Dependency
            AdditionalInfoR91.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR91.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 91 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR91 makes the multiplicity 92, so slots 0 to 91 pass and slot 92
            // fails because 92 < 92 is false.
            BInfoR91.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(92, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR91.Children.Add(BInfoR91);
            #endregion

            #region SubTelegram92Dependency
            AdditionalInfoR92.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR92.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 92 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 98, Math.Max(93, 98) keeps 98; writing a lower slot
            // never pulls the value down.
            BInfoR92.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(93, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR92.Children.Add(BInfoR92);
            #endregion

            #region SubTelegram93Dependency
            AdditionalInfoR93.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR93.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 93 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 94 meets this slot's own check, 93 < 94, so writing
            // InfoR93 always brings slot 93 into range.
            BInfoR93.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(94, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR93.Children.Add(BInfoR93);
            #endregion

            #region SubTelegram94Dependency
            AdditionalInfoR94.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR94.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 94 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR94
            // leave the multiplicity as it was instead of lifting it to 95.
            BInfoR94.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(95, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR94.Children.Add(BInfoR94);
            #endregion

            #region SubTelegram95Dependency
            AdditionalInfoR95.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR95.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 95 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 92, InfoR95 written, Math.Max(96, 92) gives 96, so slots
            // 92 to 95 now pass too, even if their own bytes were never set.
            BInfoR95.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(96, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR95.Children.Add(BInfoR95);
            #endregion

            #region SubTelegram96Dependency
            AdditionalInfoR96.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR96.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 96 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR96 makes the multiplicity 97, so slots 0 to 96 pass and slot 97
            // fails because 97 < 97 is false.
            BInfoR96.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(97, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR96.Children.Add(BInfoR96);
            #endregion

            #region SubTelegram97Dependency
            AdditionalInfoR97.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR97.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 97 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 103, Math.Max(98, 103) keeps 103; writing a lower
            // slot never pulls the value down.
            BInfoR97.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(98, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR97.Children.Add(BInfoR97);
            #endregion

            #region SubTelegram98Dependency
            AdditionalInfoR98.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR98.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 98 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 99 meets this slot's own check, 98 < 99, so writing
            // InfoR98 always brings slot 98 into range.
            BInfoR98.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(99, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR98.Children.Add(BInfoR98);
            #endregion

            #region SubTelegram99Dependency
            AdditionalInfoR99.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR99.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 99 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by InfoR99
            // leave the multiplicity as it was instead of lifting it to 100.
            BInfoR99.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(100, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR99.Children.Add(BInfoR99);
            #endregion

            #region SubTelegram100Dependency
            AdditionalInfoR100.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR100.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 100 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 97, InfoR100 written, Math.Max(101, 97) gives 101, so
            // slots 97 to 100 now pass too, even if their own bytes were never set.
            BInfoR100.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(101, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR100.Children.Add(BInfoR100);
            #endregion

            #region SubTelegram101Dependency
            AdditionalInfoR101.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR101.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 101 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR101 makes the multiplicity 102, so slots 0 to 101 pass and slot
            // 102 fails because 102 < 102 is false.
            BInfoR101.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(102, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR101.Children.Add(BInfoR101);
            #endregion

            #region SubTelegram102Dependency
            AdditionalInfoR102.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR102.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 102 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 108, Math.Max(103, 108) keeps 108; writing a lower
            // slot never pulls the value down.
            BInfoR102.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(103, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR102.Children.Add(BInfoR102);
            #endregion

            #region SubTelegram103Dependency
            AdditionalInfoR103.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR103.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 103 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 104 meets this slot's own check, 103 < 104, so writing
            // InfoR103 always brings slot 103 into range.
            BInfoR103.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(104, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR103.Children.Add(BInfoR103);
            #endregion

            #region SubTelegram104Dependency
            AdditionalInfoR104.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR104.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 104 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by
            // InfoR104 leave the multiplicity as it was instead of lifting it to 105.
            BInfoR104.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(105, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR104.Children.Add(BInfoR104);
            #endregion

            #region SubTelegram105Dependency
            AdditionalInfoR105.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR105.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 105 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 102, InfoR105 written, Math.Max(106, 102) gives 106, so
            // slots 102 to 105 now pass too, even if their own bytes were never set.
            BInfoR105.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(106, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR105.Children.Add(BInfoR105);
            #endregion

            #region SubTelegram106Dependency
            AdditionalInfoR106.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR106.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 106 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR106 makes the multiplicity 107, so slots 0 to 106 pass and slot
            // 107 fails because 107 < 107 is false.
            BInfoR106.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(107, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR106.Children.Add(BInfoR106);
            #endregion

            #region SubTelegram107Dependency
            AdditionalInfoR107.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR107.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 107 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 113, Math.Max(108, 113) keeps 113; writing a lower
            // slot never pulls the value down.
            BInfoR107.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(108, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR107.Children.Add(BInfoR107);
            #endregion

            #region SubTelegram108Dependency
            AdditionalInfoR108.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR108.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 108 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 109 meets this slot's own check, 108 < 109, so writing
            // InfoR108 always brings slot 108 into range.
            BInfoR108.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(109, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR108.Children.Add(BInfoR108);
            #endregion

            #region SubTelegram109Dependency
            AdditionalInfoR109.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR109.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 109 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by
            // InfoR109 leave the multiplicity as it was instead of lifting it to 110.
            BInfoR109.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(110, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR109.Children.Add(BInfoR109);
            #endregion

            #region SubTelegram110Dependency
            AdditionalInfoR110.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR110.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 110 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 107, InfoR110 written, Math.Max(111, 107) gives 111, so
            // slots 107 to 110 now pass too, even if their own bytes were never set.
            BInfoR110.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(111, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR110.Children.Add(BInfoR110);
            #endregion

            #region SubTelegram111Dependency
            AdditionalInfoR111.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR111.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 111 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR111 makes the multiplicity 112, so slots 0 to 111 pass and slot
            // 112 fails because 112 < 112 is false.
            BInfoR111.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(112, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR111.Children.Add(BInfoR111);
            #endregion

            #region SubTelegram112Dependency
            AdditionalInfoR112.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR112.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 112 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 118, Math.Max(113, 118) keeps 118; writing a lower
            // slot never pulls the value down.
            BInfoR112.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(113, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR112.Children.Add(BInfoR112);
            #endregion

            #region SubTelegram113Dependency
            AdditionalInfoR113.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR113.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 113 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 114 meets this slot's own check, 113 < 114, so writing
            // InfoR113 always brings slot 113 into range.
            BInfoR113.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(114, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR113.Children.Add(BInfoR113);
            #endregion

            #region SubTelegram114Dependency
            AdditionalInfoR114.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR114.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 114 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by
            // InfoR114 leave the multiplicity as it was instead of lifting it to 115.
            BInfoR114.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(115, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR114.Children.Add(BInfoR114);
            #endregion

            #region SubTelegram115Dependency
            AdditionalInfoR115.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR115.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 115 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 112, InfoR115 written, Math.Max(116, 112) gives 116, so
            // slots 112 to 115 now pass too, even if their own bytes were never set.
            BInfoR115.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(116, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR115.Children.Add(BInfoR115);
            #endregion

            #region SubTelegram116Dependency
            AdditionalInfoR116.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR116.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 116 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR116 makes the multiplicity 117, so slots 0 to 116 pass and slot
            // 117 fails because 117 < 117 is false.
            BInfoR116.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(117, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR116.Children.Add(BInfoR116);
            #endregion

            #region SubTelegram117Dependency
            AdditionalInfoR117.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR117.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 117 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 123, Math.Max(118, 123) keeps 123; writing a lower
            // slot never pulls the value down.
            BInfoR117.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(118, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR117.Children.Add(BInfoR117);
            #endregion

            #region SubTelegram118Dependency
            AdditionalInfoR118.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR118.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 118 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 119 meets this slot's own check, 118 < 119, so writing
            // InfoR118 always brings slot 118 into range.
            BInfoR118.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(119, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR118.Children.Add(BInfoR118);
            #endregion

            #region SubTelegram119Dependency
            AdditionalInfoR119.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR119.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 119 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by
            // InfoR119 leave the multiplicity as it was instead of lifting it to 120.
            BInfoR119.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(120, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR119.Children.Add(BInfoR119);
            #endregion

            #region SubTelegram120Dependency
            AdditionalInfoR120.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR120.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 120 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 117, InfoR120 written, Math.Max(121, 117) gives 121, so
            // slots 117 to 120 now pass too, even if their own bytes were never set.
            BInfoR120.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(121, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR120.Children.Add(BInfoR120);
            #endregion

            #region SubTelegram121Dependency
            AdditionalInfoR121.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR121.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 121 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR121 makes the multiplicity 122, so slots 0 to 121 pass and slot
            // 122 fails because 122 < 122 is false.
            BInfoR121.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(122, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR121.Children.Add(BInfoR121);
            #endregion

            #region SubTelegram122Dependency
            AdditionalInfoR122.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR122.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 122 < (Int32)BAdditionalInfoMultiplicity.Value};
            // With the multiplicity already at 128, Math.Max(123, 128) keeps 128; writing a lower
            // slot never pulls the value down.
            BInfoR122.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(123, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR122.Children.Add(BInfoR122);
            #endregion

            #region SubTelegram123Dependency
            AdditionalInfoR123.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR123.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 123 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Raising the value to exactly 124 meets this slot's own check, 123 < 124, so writing
            // InfoR123 always brings slot 123 into range.
            BInfoR123.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(124, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR123.Children.Add(BInfoR123);
            #endregion

            #region SubTelegram124Dependency
            AdditionalInfoR124.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR124.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 124 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Only a PropertyName of "Value" reaches the assignment; other names raised by
            // InfoR124 leave the multiplicity as it was instead of lifting it to 125.
            BInfoR124.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(125, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR124.Children.Add(BInfoR124);
            #endregion

            #region SubTelegram125Dependency
            AdditionalInfoR125.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR125.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 125 < (Int32)BAdditionalInfoMultiplicity.Value};
            // Worked case: multiplicity 122, InfoR125 written, Math.Max(126, 122) gives 126, so
            // slots 122 to 125 now pass too, even if their own bytes were never set.
            BInfoR125.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(126, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR125.Children.Add(BInfoR125);
            #endregion

            #region SubTelegram126Dependency
            AdditionalInfoR126.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            AdditionalInfoR126.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 126 < (Int32)BAdditionalInfoMultiplicity.Value};
            // From 0, writing InfoR126 makes the multiplicity 127, so slots 0 to 126 pass and slot
            // 127 fails because 127 < 127 is false.
            BInfoR126.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(127, (Int32)BAdditionalInfoMultiplicity.Value); } };
            AdditionalInfoR126.Children.Add(BInfoR126);
            #endregion

            #region SubTelegram127Dependency
            // The last slot gets the same Receive0.IsValid condition as the other 127.
            AdditionalInfoR127.Dependencies.Add(new Dependency() {Item = Receive0, Condition = () => Receive0.IsValid});
            // Slot 127 passes only at 128 or above, which these handlers reach only through
            // InfoR127.
            AdditionalInfoR127.DependencyMultiplicity = new Dependency() {Item = BAdditionalInfoMultiplicity, Condition = () => 127 < (Int32)BAdditionalInfoMultiplicity.Value};
            // InfoR127 is the highest slot: writing it sets the multiplicity to 128, the largest
            // value these handlers produce, at which all 128 checks from 0 < 128 to 127 < 128
            // hold.
            BInfoR127.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { BAdditionalInfoMultiplicity.Value = Math.Max(128, (Int32)BAdditionalInfoMultiplicity.Value); } };
            // After this Add every sub-telegram holds its Info byte with its handler already
            // attached, so only the RootBlock assignment remains.
            AdditionalInfoR127.Children.Add(BInfoR127);
            #endregion


            // Stored last, after every child, condition and handler is in place, so Receive0 is
            // never reachable through RootBlock[0] in a partly wired state; index 0 is the only
            // RootBlock slot this constructor sets.
            this.RootBlock[0] = Receive0;
            #endregion
        }
    }
}
