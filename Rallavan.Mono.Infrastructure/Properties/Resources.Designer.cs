namespace Rallavan.Mono.Infrastructure.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Rallavan.Mono.Infrastructure.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Ack {
            get {
                return ResourceManager.GetString("Ack", resourceCulture);
            }
        }
        
        internal static string AckCommand {
            get {
                return ResourceManager.GetString("AckCommand", resourceCulture);
            }
        }
        
        internal static string AdapterApplicationVerionGuiR0 {
            get {
                return ResourceManager.GetString("AdapterApplicationVerionGuiR0", resourceCulture);
            }
        }
        
        internal static string AdapterProtocolVersionR0 {
            get {
                return ResourceManager.GetString("AdapterProtocolVersionR0", resourceCulture);
            }
        }
        
        internal static string AdapterSerialNrR0 {
            get {
                return ResourceManager.GetString("AdapterSerialNrR0", resourceCulture);
            }
        }
        
        internal static string AdjustDat {
            get {
                return ResourceManager.GetString("AdjustDat", resourceCulture);
            }
        }
        
        internal static string AdjustDatAngleAZero {
            get {
                return ResourceManager.GetString("AdjustDatAngleAZero", resourceCulture);
            }
        }
        
        internal static string AdjustDatAngleK {
            get {
                return ResourceManager.GetString("AdjustDatAngleK", resourceCulture);
            }
        }
        
        internal static string AdjustDatAngleValid {
            get {
                return ResourceManager.GetString("AdjustDatAngleValid", resourceCulture);
            }
        }
        
        internal static string AdjustDatAngleZeroOrig {
            get {
                return ResourceManager.GetString("AdjustDatAngleZeroOrig", resourceCulture);
            }
        }
        
        internal static string AdjustDatCalcOpt {
            get {
                return ResourceManager.GetString("AdjustDatCalcOpt", resourceCulture);
            }
        }
        
        internal static string AdjustDatCode {
            get {
                return ResourceManager.GetString("AdjustDatCode", resourceCulture);
            }
        }
        
        internal static string AdjustDatDay {
            get {
                return ResourceManager.GetString("AdjustDatDay", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoDa {
            get {
                return ResourceManager.GetString("AdjustDatDistoDa", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoDb {
            get {
                return ResourceManager.GetString("AdjustDatDistoDb", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoDl {
            get {
                return ResourceManager.GetString("AdjustDatDistoDl", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoDx {
            get {
                return ResourceManager.GetString("AdjustDatDistoDx", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoDy {
            get {
                return ResourceManager.GetString("AdjustDatDistoDy", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoK {
            get {
                return ResourceManager.GetString("AdjustDatDistoK", resourceCulture);
            }
        }
        
        internal static string AdjustDatDistoR {
            get {
                return ResourceManager.GetString("AdjustDatDistoR", resourceCulture);
            }
        }
        
        internal static string AdjustDatMonth {
            get {
                return ResourceManager.GetString("AdjustDatMonth", resourceCulture);
            }
        }
        
        internal static string AdjustDatPendK {
            get {
                return ResourceManager.GetString("AdjustDatPendK", resourceCulture);
            }
        }
        
        internal static string AdjustDatPendKn {
            get {
                return ResourceManager.GetString("AdjustDatPendKn", resourceCulture);
            }
        }
        
        internal static string AdjustDatPendValid {
            get {
                return ResourceManager.GetString("AdjustDatPendValid", resourceCulture);
            }
        }
        
        internal static string AdjustDatPendXZero {
            get {
                return ResourceManager.GetString("AdjustDatPendXZero", resourceCulture);
            }
        }
        
        internal static string AdjustDatPendZeroOrig {
            get {
                return ResourceManager.GetString("AdjustDatPendZeroOrig", resourceCulture);
            }
        }
        
        internal static string AdjustDatPlace {
            get {
                return ResourceManager.GetString("AdjustDatPlace", resourceCulture);
            }
        }
        
        internal static string AdjustDatVersion {
            get {
                return ResourceManager.GetString("AdjustDatVersion", resourceCulture);
            }
        }
        
        internal static string AdjustDatYear {
            get {
                return ResourceManager.GetString("AdjustDatYear", resourceCulture);
            }
        }
        
        internal static string AdjustDet {
            get {
                return ResourceManager.GetString("AdjustDet", resourceCulture);
            }
        }
        
        internal static string AdjustDetAnglePta2Cnt {
            get {
                return ResourceManager.GetString("AdjustDetAnglePta2Cnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetAnglePta2Sigma {
            get {
                return ResourceManager.GetString("AdjustDetAnglePta2Sigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetAnglePtaCnt {
            get {
                return ResourceManager.GetString("AdjustDetAnglePtaCnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetAnglePtaSigma {
            get {
                return ResourceManager.GetString("AdjustDetAnglePtaSigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetCode {
            get {
                return ResourceManager.GetString("AdjustDetCode", resourceCulture);
            }
        }
        
        internal static string AdjustDetDistoPta2L {
            get {
                return ResourceManager.GetString("AdjustDetDistoPta2L", resourceCulture);
            }
        }
        
        internal static string AdjustDetDistoPta2Sigma {
            get {
                return ResourceManager.GetString("AdjustDetDistoPta2Sigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetDistoPtaL {
            get {
                return ResourceManager.GetString("AdjustDetDistoPtaL", resourceCulture);
            }
        }
        
        internal static string AdjustDetDistoPtaSigma {
            get {
                return ResourceManager.GetString("AdjustDetDistoPtaSigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetDistoPtbL {
            get {
                return ResourceManager.GetString("AdjustDetDistoPtbL", resourceCulture);
            }
        }
        
        internal static string AdjustDetDistoPtbSigma {
            get {
                return ResourceManager.GetString("AdjustDetDistoPtbSigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetEncoderBox {
            get {
                return ResourceManager.GetString("AdjustDetEncoderBox", resourceCulture);
            }
        }
        
        internal static string AdjustDetEncoderDisto {
            get {
                return ResourceManager.GetString("AdjustDetEncoderDisto", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendPta2Cnt {
            get {
                return ResourceManager.GetString("AdjustDetPendPta2Cnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendPta2Sigma {
            get {
                return ResourceManager.GetString("AdjustDetPendPta2Sigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendPtaCnt {
            get {
                return ResourceManager.GetString("AdjustDetPendPtaCnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendPtaSigma {
            get {
                return ResourceManager.GetString("AdjustDetPendPtaSigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendU0Cnt {
            get {
                return ResourceManager.GetString("AdjustDetPendU0Cnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendU0Sigma {
            get {
                return ResourceManager.GetString("AdjustDetPendU0Sigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendU1Cnt {
            get {
                return ResourceManager.GetString("AdjustDetPendU1Cnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendU1Sigma {
            get {
                return ResourceManager.GetString("AdjustDetPendU1Sigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendU2Cnt {
            get {
                return ResourceManager.GetString("AdjustDetPendU2Cnt", resourceCulture);
            }
        }
        
        internal static string AdjustDetPendU2Sigma {
            get {
                return ResourceManager.GetString("AdjustDetPendU2Sigma", resourceCulture);
            }
        }
        
        internal static string AdjustDetValid {
            get {
                return ResourceManager.GetString("AdjustDetValid", resourceCulture);
            }
        }
        
        internal static string AdjustDetVersion {
            get {
                return ResourceManager.GetString("AdjustDetVersion", resourceCulture);
            }
        }
        
        internal static string ArchiveClear {
            get {
                return ResourceManager.GetString("ArchiveClear", resourceCulture);
            }
        }
        
        internal static string ArchiveData {
            get {
                return ResourceManager.GetString("ArchiveData", resourceCulture);
            }
        }
        
        internal static string ArchiveDataCode {
            get {
                return ResourceManager.GetString("ArchiveDataCode", resourceCulture);
            }
        }
        
        internal static string ArchiveDataDay {
            get {
                return ResourceManager.GetString("ArchiveDataDay", resourceCulture);
            }
        }
        
        internal static string ArchiveDataGauge {
            get {
                return ResourceManager.GetString("ArchiveDataGauge", resourceCulture);
            }
        }
        
        internal static string ArchiveDataGroup {
            get {
                return ResourceManager.GetString("ArchiveDataGroup", resourceCulture);
            }
        }
        
        internal static string ArchiveDataHour {
            get {
                return ResourceManager.GetString("ArchiveDataHour", resourceCulture);
            }
        }
        
        internal static string ArchiveDataKm {
            get {
                return ResourceManager.GetString("ArchiveDataKm", resourceCulture);
            }
        }
        
        internal static string ArchiveDataMinute {
            get {
                return ResourceManager.GetString("ArchiveDataMinute", resourceCulture);
            }
        }
        
        internal static string ArchiveDataMode {
            get {
                return ResourceManager.GetString("ArchiveDataMode", resourceCulture);
            }
        }
        
        internal static string ArchiveDataMonth {
            get {
                return ResourceManager.GetString("ArchiveDataMonth", resourceCulture);
            }
        }
        
        internal static string ArchiveDataNumber {
            get {
                return ResourceManager.GetString("ArchiveDataNumber", resourceCulture);
            }
        }
        
        internal static string ArchiveDataSecond {
            get {
                return ResourceManager.GetString("ArchiveDataSecond", resourceCulture);
            }
        }
        
        internal static string ArchiveDataSUeber {
            get {
                return ResourceManager.GetString("ArchiveDataSUeber", resourceCulture);
            }
        }
        
        internal static string ArchiveDataSX {
            get {
                return ResourceManager.GetString("ArchiveDataSX", resourceCulture);
            }
        }
        
        internal static string ArchiveDataSY {
            get {
                return ResourceManager.GetString("ArchiveDataSY", resourceCulture);
            }
        }
        
        internal static string ArchiveDataText {
            get {
                return ResourceManager.GetString("ArchiveDataText", resourceCulture);
            }
        }
        
        internal static string ArchiveDataUeber {
            get {
                return ResourceManager.GetString("ArchiveDataUeber", resourceCulture);
            }
        }
        
        internal static string ArchiveDataX {
            get {
                return ResourceManager.GetString("ArchiveDataX", resourceCulture);
            }
        }
        
        internal static string ArchiveDataY {
            get {
                return ResourceManager.GetString("ArchiveDataY", resourceCulture);
            }
        }
        
        internal static string ArchiveDataYear {
            get {
                return ResourceManager.GetString("ArchiveDataYear", resourceCulture);
            }
        }
        
        internal static string ArchiveGetData {
            get {
                return ResourceManager.GetString("ArchiveGetData", resourceCulture);
            }
        }
        
        internal static string ArchiveGetDataI {
            get {
                return ResourceManager.GetString("ArchiveGetDataI", resourceCulture);
            }
        }
        
        internal static string ArchiveGetStatus {
            get {
                return ResourceManager.GetString("ArchiveGetStatus", resourceCulture);
            }
        }
        
        internal static string ArchivePutData {
            get {
                return ResourceManager.GetString("ArchivePutData", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataCode {
            get {
                return ResourceManager.GetString("ArchivePutDataCode", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataDay {
            get {
                return ResourceManager.GetString("ArchivePutDataDay", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataGauge {
            get {
                return ResourceManager.GetString("ArchivePutDataGauge", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataGroup {
            get {
                return ResourceManager.GetString("ArchivePutDataGroup", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataHour {
            get {
                return ResourceManager.GetString("ArchivePutDataHour", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataKm {
            get {
                return ResourceManager.GetString("ArchivePutDataKm", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataMinute {
            get {
                return ResourceManager.GetString("ArchivePutDataMinute", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataMode {
            get {
                return ResourceManager.GetString("ArchivePutDataMode", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataMonth {
            get {
                return ResourceManager.GetString("ArchivePutDataMonth", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataNumber {
            get {
                return ResourceManager.GetString("ArchivePutDataNumber", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataSecond {
            get {
                return ResourceManager.GetString("ArchivePutDataSecond", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataSUeber {
            get {
                return ResourceManager.GetString("ArchivePutDataSUeber", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataSX {
            get {
                return ResourceManager.GetString("ArchivePutDataSX", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataSY {
            get {
                return ResourceManager.GetString("ArchivePutDataSY", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataText {
            get {
                return ResourceManager.GetString("ArchivePutDataText", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataUeber {
            get {
                return ResourceManager.GetString("ArchivePutDataUeber", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataX {
            get {
                return ResourceManager.GetString("ArchivePutDataX", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataY {
            get {
                return ResourceManager.GetString("ArchivePutDataY", resourceCulture);
            }
        }
        
        internal static string ArchivePutDataYear {
            get {
                return ResourceManager.GetString("ArchivePutDataYear", resourceCulture);
            }
        }
        
        internal static string ArchiveStatus {
            get {
                return ResourceManager.GetString("ArchiveStatus", resourceCulture);
            }
        }
        
        internal static string ArchiveStatusFree {
            get {
                return ResourceManager.GetString("ArchiveStatusFree", resourceCulture);
            }
        }
        
        internal static string ArchiveStatusUsed {
            get {
                return ResourceManager.GetString("ArchiveStatusUsed", resourceCulture);
            }
        }
        
        internal static string CantNullBalance {
            get {
                return ResourceManager.GetString("CantNullBalance", resourceCulture);
            }
        }
        
        internal static string CantNullBalanceAction {
            get {
                return ResourceManager.GetString("CantNullBalanceAction", resourceCulture);
            }
        }
        
        internal static string ChangeLight {
            get {
                return ResourceManager.GetString("ChangeLight", resourceCulture);
            }
        }
        
        internal static string ChangeLightAutoOnOff {
            get {
                return ResourceManager.GetString("ChangeLightAutoOnOff", resourceCulture);
            }
        }
        
        internal static string ChangeLightDisplayOnOff {
            get {
                return ResourceManager.GetString("ChangeLightDisplayOnOff", resourceCulture);
            }
        }
        
        internal static string ChangeLightFixBrightness {
            get {
                return ResourceManager.GetString("ChangeLightFixBrightness", resourceCulture);
            }
        }
        
        internal static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        internal static string CodeResult {
            get {
                return ResourceManager.GetString("CodeResult", resourceCulture);
            }
        }
        
        internal static string ColibriAppVersion {
            get {
                return ResourceManager.GetString("ColibriAppVersion", resourceCulture);
            }
        }
        
        internal static string ColibriImageVersion {
            get {
                return ResourceManager.GetString("ColibriImageVersion", resourceCulture);
            }
        }
        
        internal static string Contrast {
            get {
                return ResourceManager.GetString("Contrast", resourceCulture);
            }
        }
        
        internal static string ContrastContrast {
            get {
                return ResourceManager.GetString("ContrastContrast", resourceCulture);
            }
        }
        
        internal static string DeleteFile {
            get {
                return ResourceManager.GetString("DeleteFile", resourceCulture);
            }
        }
        
        internal static string DeleteFileDirectory {
            get {
                return ResourceManager.GetString("DeleteFileDirectory", resourceCulture);
            }
        }
        
        internal static string DeleteFileName {
            get {
                return ResourceManager.GetString("DeleteFileName", resourceCulture);
            }
        }
        
        internal static string DeleteHoursAndMeasures {
            get {
                return ResourceManager.GetString("DeleteHoursAndMeasures", resourceCulture);
            }
        }
        
        internal static string DStatusData {
            get {
                return ResourceManager.GetString("DStatusData", resourceCulture);
            }
        }
        
        internal static string DStatusDataMessCnt {
            get {
                return ResourceManager.GetString("DStatusDataMessCnt", resourceCulture);
            }
        }
        
        internal static string DStatusDataMessCntI {
            get {
                return ResourceManager.GetString("DStatusDataMessCntI", resourceCulture);
            }
        }
        
        internal static string DStatusDataRunH {
            get {
                return ResourceManager.GetString("DStatusDataRunH", resourceCulture);
            }
        }
        
        internal static string DStatusDataRunHI {
            get {
                return ResourceManager.GetString("DStatusDataRunHI", resourceCulture);
            }
        }
        
        internal static string DStatusDataSerialNr {
            get {
                return ResourceManager.GetString("DStatusDataSerialNr", resourceCulture);
            }
        }
        
        internal static string DStatusGet {
            get {
                return ResourceManager.GetString("DStatusGet", resourceCulture);
            }
        }
        
        internal static string EeAck {
            get {
                return ResourceManager.GetString("EeAck", resourceCulture);
            }
        }
        
        internal static string EeAckReadDone {
            get {
                return ResourceManager.GetString("EeAckReadDone", resourceCulture);
            }
        }
        
        internal static string EeAckWriteDone {
            get {
                return ResourceManager.GetString("EeAckWriteDone", resourceCulture);
            }
        }
        
        internal static string EepromData {
            get {
                return ResourceManager.GetString("EepromData", resourceCulture);
            }
        }
        
        internal static string EepromDataBoardModify {
            get {
                return ResourceManager.GetString("EepromDataBoardModify", resourceCulture);
            }
        }
        
        internal static string EepromDataCode {
            get {
                return ResourceManager.GetString("EepromDataCode", resourceCulture);
            }
        }
        
        internal static string EepromDataDummy {
            get {
                return ResourceManager.GetString("EepromDataDummy", resourceCulture);
            }
        }
        
        internal static string EepromDataNominalEnable {
            get {
                return ResourceManager.GetString("EepromDataNominalEnable", resourceCulture);
            }
        }
        
        internal static string EepromDataPalasNominal {
            get {
                return ResourceManager.GetString("EepromDataPalasNominal", resourceCulture);
            }
        }
        
        internal static string EepromDataRgEnable {
            get {
                return ResourceManager.GetString("EepromDataRgEnable", resourceCulture);
            }
        }
        
        internal static string EepromDataSpannmassEnable {
            get {
                return ResourceManager.GetString("EepromDataSpannmassEnable", resourceCulture);
            }
        }
        
        internal static string EepromDataVersion {
            get {
                return ResourceManager.GetString("EepromDataVersion", resourceCulture);
            }
        }
        
        internal static string EepromDataZollEnable {
            get {
                return ResourceManager.GetString("EepromDataZollEnable", resourceCulture);
            }
        }
        
        internal static string GetAdjust {
            get {
                return ResourceManager.GetString("GetAdjust", resourceCulture);
            }
        }
        
        internal static string GetAdjustDet {
            get {
                return ResourceManager.GetString("GetAdjustDet", resourceCulture);
            }
        }
        
        internal static string GetAdjustEncoderOffset {
            get {
                return ResourceManager.GetString("GetAdjustEncoderOffset", resourceCulture);
            }
        }
        
        internal static string GetAdjustKalibDateD {
            get {
                return ResourceManager.GetString("GetAdjustKalibDateD", resourceCulture);
            }
        }
        
        internal static string GetAdjustKalibDateM {
            get {
                return ResourceManager.GetString("GetAdjustKalibDateM", resourceCulture);
            }
        }
        
        internal static string GetAdjustKalibDateY {
            get {
                return ResourceManager.GetString("GetAdjustKalibDateY", resourceCulture);
            }
        }
        
        internal static string GetAdjustLaserOffsetX {
            get {
                return ResourceManager.GetString("GetAdjustLaserOffsetX", resourceCulture);
            }
        }
        
        internal static string GetAdjustLaserOffsetY {
            get {
                return ResourceManager.GetString("GetAdjustLaserOffsetY", resourceCulture);
            }
        }
        
        internal static string GetAdjustLaserPivotX {
            get {
                return ResourceManager.GetString("GetAdjustLaserPivotX", resourceCulture);
            }
        }
        
        internal static string GetAdjustLaserPivotY {
            get {
                return ResourceManager.GetString("GetAdjustLaserPivotY", resourceCulture);
            }
        }
        
        internal static string GetAdjustPacketNumber {
            get {
                return ResourceManager.GetString("GetAdjustPacketNumber", resourceCulture);
            }
        }
        
        internal static string GetAdjustPendSerialNr {
            get {
                return ResourceManager.GetString("GetAdjustPendSerialNr", resourceCulture);
            }
        }
        
        internal static string GetAdjustPendSpan {
            get {
                return ResourceManager.GetString("GetAdjustPendSpan", resourceCulture);
            }
        }
        
        internal static string GetAdjustPenGainMinus {
            get {
                return ResourceManager.GetString("GetAdjustPenGainMinus", resourceCulture);
            }
        }
        
        internal static string GetAdjustPenGainPlus {
            get {
                return ResourceManager.GetString("GetAdjustPenGainPlus", resourceCulture);
            }
        }
        
        internal static string GetAdjustPenOffset {
            get {
                return ResourceManager.GetString("GetAdjustPenOffset", resourceCulture);
            }
        }
        
        internal static string GetAdjustResultP1 {
            get {
                return ResourceManager.GetString("GetAdjustResultP1", resourceCulture);
            }
        }
        
        internal static string GetAdjustResultP2 {
            get {
                return ResourceManager.GetString("GetAdjustResultP2", resourceCulture);
            }
        }
        
        internal static string GetAdjustResultP3 {
            get {
                return ResourceManager.GetString("GetAdjustResultP3", resourceCulture);
            }
        }
        
        internal static string GetCurrent {
            get {
                return ResourceManager.GetString("GetCurrent", resourceCulture);
            }
        }
        
        internal static string GetCurrentDirectory {
            get {
                return ResourceManager.GetString("GetCurrentDirectory", resourceCulture);
            }
        }
        
        internal static string GetCurrentFileName {
            get {
                return ResourceManager.GetString("GetCurrentFileName", resourceCulture);
            }
        }
        
        internal static string GetFileInit {
            get {
                return ResourceManager.GetString("GetFileInit", resourceCulture);
            }
        }
        
        internal static string GetFileInitDirectory {
            get {
                return ResourceManager.GetString("GetFileInitDirectory", resourceCulture);
            }
        }
        
        internal static string GetFileInitMode {
            get {
                return ResourceManager.GetString("GetFileInitMode", resourceCulture);
            }
        }
        
        internal static string GetFileInitName {
            get {
                return ResourceManager.GetString("GetFileInitName", resourceCulture);
            }
        }
        
        internal static string GetFileNext {
            get {
                return ResourceManager.GetString("GetFileNext", resourceCulture);
            }
        }
        
        internal static string GetFileNextMode {
            get {
                return ResourceManager.GetString("GetFileNextMode", resourceCulture);
            }
        }
        
        internal static string GetFlash {
            get {
                return ResourceManager.GetString("GetFlash", resourceCulture);
            }
        }
        
        internal static string GetFlashBytes {
            get {
                return ResourceManager.GetString("GetFlashBytes", resourceCulture);
            }
        }
        
        internal static string GetFlashNumberOfBytes {
            get {
                return ResourceManager.GetString("GetFlashNumberOfBytes", resourceCulture);
            }
        }
        
        internal static string GetFlashStartAddress {
            get {
                return ResourceManager.GetString("GetFlashStartAddress", resourceCulture);
            }
        }
        
        internal static string GetHoursAndMeasures {
            get {
                return ResourceManager.GetString("GetHoursAndMeasures", resourceCulture);
            }
        }
        
        internal static string GetHoursAndMeasuresCustomerHoures {
            get {
                return ResourceManager.GetString("GetHoursAndMeasuresCustomerHoures", resourceCulture);
            }
        }
        
        internal static string GetHoursAndMeasuresCustomerMeasures {
            get {
                return ResourceManager.GetString("GetHoursAndMeasuresCustomerMeasures", resourceCulture);
            }
        }
        
        internal static string GetHoursAndMeasuresInternalHoures {
            get {
                return ResourceManager.GetString("GetHoursAndMeasuresInternalHoures", resourceCulture);
            }
        }
        
        internal static string GetHoursAndMeasuresInternalMeasures {
            get {
                return ResourceManager.GetString("GetHoursAndMeasuresInternalMeasures", resourceCulture);
            }
        }
        
        internal static string GetLastData {
            get {
                return ResourceManager.GetString("GetLastData", resourceCulture);
            }
        }
        
        internal static string GetLastDataActualPoint {
            get {
                return ResourceManager.GetString("GetLastDataActualPoint", resourceCulture);
            }
        }
        
        internal static string GetLastDataCant {
            get {
                return ResourceManager.GetString("GetLastDataCant", resourceCulture);
            }
        }
        
        internal static string GetLastDataDay {
            get {
                return ResourceManager.GetString("GetLastDataDay", resourceCulture);
            }
        }
        
        internal static string GetLastDataGauge {
            get {
                return ResourceManager.GetString("GetLastDataGauge", resourceCulture);
            }
        }
        
        internal static string GetLastDataGPSLatitude {
            get {
                return ResourceManager.GetString("GetLastDataGPSLatitude", resourceCulture);
            }
        }
        
        internal static string GetLastDataGPSLongitude {
            get {
                return ResourceManager.GetString("GetLastDataGPSLongitude", resourceCulture);
            }
        }
        
        internal static string GetLastDataHour {
            get {
                return ResourceManager.GetString("GetLastDataHour", resourceCulture);
            }
        }
        
        internal static string GetLastDataKm {
            get {
                return ResourceManager.GetString("GetLastDataKm", resourceCulture);
            }
        }
        
        internal static string GetLastDataMeasureMode {
            get {
                return ResourceManager.GetString("GetLastDataMeasureMode", resourceCulture);
            }
        }
        
        internal static string GetLastDataMinute {
            get {
                return ResourceManager.GetString("GetLastDataMinute", resourceCulture);
            }
        }
        
        internal static string GetLastDataMonth {
            get {
                return ResourceManager.GetString("GetLastDataMonth", resourceCulture);
            }
        }
        
        internal static string GetLastDataSecond {
            get {
                return ResourceManager.GetString("GetLastDataSecond", resourceCulture);
            }
        }
        
        internal static string GetLastDataTargetCants {
            get {
                return ResourceManager.GetString("GetLastDataTargetCants", resourceCulture);
            }
        }
        
        internal static string GetLastDataTargetHorizontals {
            get {
                return ResourceManager.GetString("GetLastDataTargetHorizontals", resourceCulture);
            }
        }
        
        internal static string GetLastDataTargetVerticals {
            get {
                return ResourceManager.GetString("GetLastDataTargetVerticals", resourceCulture);
            }
        }
        
        internal static string GetLastDataX {
            get {
                return ResourceManager.GetString("GetLastDataX", resourceCulture);
            }
        }
        
        internal static string GetLastDataY {
            get {
                return ResourceManager.GetString("GetLastDataY", resourceCulture);
            }
        }
        
        internal static string GetLastDataYear {
            get {
                return ResourceManager.GetString("GetLastDataYear", resourceCulture);
            }
        }
        
        internal static string GetTestSetValue {
            get {
                return ResourceManager.GetString("GetTestSetValue", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueCalibrationPlace {
            get {
                return ResourceManager.GetString("GetTestSetValueCalibrationPlace", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueCantControlPoint {
            get {
                return ResourceManager.GetString("GetTestSetValueCantControlPoint", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueFixedPoint1X {
            get {
                return ResourceManager.GetString("GetTestSetValueFixedPoint1X", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueFixedPoint1Y {
            get {
                return ResourceManager.GetString("GetTestSetValueFixedPoint1Y", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueFixedPoint2X {
            get {
                return ResourceManager.GetString("GetTestSetValueFixedPoint2X", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueFixedPoint2Y {
            get {
                return ResourceManager.GetString("GetTestSetValueFixedPoint2Y", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueFixedPoint3X {
            get {
                return ResourceManager.GetString("GetTestSetValueFixedPoint3X", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueFixedPoint3Y {
            get {
                return ResourceManager.GetString("GetTestSetValueFixedPoint3Y", resourceCulture);
            }
        }
        
        internal static string GetTestSetValuePacketNr {
            get {
                return ResourceManager.GetString("GetTestSetValuePacketNr", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueReferencePlateX {
            get {
                return ResourceManager.GetString("GetTestSetValueReferencePlateX", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueReferencePlateY {
            get {
                return ResourceManager.GetString("GetTestSetValueReferencePlateY", resourceCulture);
            }
        }
        
        internal static string GetTestSetValueValidCalibration {
            get {
                return ResourceManager.GetString("GetTestSetValueValidCalibration", resourceCulture);
            }
        }
        
        internal static string GetTime {
            get {
                return ResourceManager.GetString("GetTime", resourceCulture);
            }
        }
        
        internal static string GetTimeDay {
            get {
                return ResourceManager.GetString("GetTimeDay", resourceCulture);
            }
        }
        
        internal static string GetTimeHour {
            get {
                return ResourceManager.GetString("GetTimeHour", resourceCulture);
            }
        }

        internal static string GetTimeMinute {
            get {
                return ResourceManager.GetString("GetTimeMinute", resourceCulture);
            }
        }

        internal static string GetTimeMonth {
            get {
                return ResourceManager.GetString("GetTimeMonth", resourceCulture);
            }
        }

        internal static string GetTimeSecond {
            get {
                return ResourceManager.GetString("GetTimeSecond", resourceCulture);
            }
        }

        internal static string GetTimeYear {
            get {
                return ResourceManager.GetString("GetTimeYear", resourceCulture);
            }
        }
        
        internal static string ListDirEOF {
            get {
                return ResourceManager.GetString("ListDirEOF", resourceCulture);
            }
        }
        
        internal static string ListDirInit {
            get {
                return ResourceManager.GetString("ListDirInit", resourceCulture);
            }
        }
        
        internal static string ListDirInitCRC {
            get {
                return ResourceManager.GetString("ListDirInitCRC", resourceCulture);
            }
        }
        
        internal static string ListDirInitDirectory {
            get {
                return ResourceManager.GetString("ListDirInitDirectory", resourceCulture);
            }
        }
        
        internal static string ListDirInitEOF {
            get {
                return ResourceManager.GetString("ListDirInitEOF", resourceCulture);
            }
        }
        
        internal static string ListDirInitFileName {
            get {
                return ResourceManager.GetString("ListDirInitFileName", resourceCulture);
            }
        }
        
        internal static string ListDirInitMode {
            get {
                return ResourceManager.GetString("ListDirInitMode", resourceCulture);
            }
        }
        
        internal static string ListDirNext {
            get {
                return ResourceManager.GetString("ListDirNext", resourceCulture);
            }
        }
        
        internal static string ListDirNextMode {
            get {
                return ResourceManager.GetString("ListDirNextMode", resourceCulture);
            }
        }
        
        internal static string MeasurePrimary {
            get {
                return ResourceManager.GetString("MeasurePrimary", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryFiltred {
            get {
                return ResourceManager.GetString("MeasurePrimaryFiltred", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryFiltredFilterStat {
            get {
                return ResourceManager.GetString("MeasurePrimaryFiltredFilterStat", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryFiltredMaxMinPitch {
            get {
                return ResourceManager.GetString("MeasurePrimaryFiltredMaxMinPitch", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryFiltredOption {
            get {
                return ResourceManager.GetString("MeasurePrimaryFiltredOption", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryFiltredResultCalibrated {
            get {
                return ResourceManager.GetString("MeasurePrimaryFiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryFiltredSensor {
            get {
                return ResourceManager.GetString("MeasurePrimaryFiltredSensor", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryOptions {
            get {
                return ResourceManager.GetString("MeasurePrimaryOptions", resourceCulture);
            }
        }
        
        internal static string MeasurePrimarySensors {
            get {
                return ResourceManager.GetString("MeasurePrimarySensors", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryUnfiltred {
            get {
                return ResourceManager.GetString("MeasurePrimaryUnfiltred", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryUnfiltredOption {
            get {
                return ResourceManager.GetString("MeasurePrimaryUnfiltredOption", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryUnfiltredResultCalibrated {
            get {
                return ResourceManager.GetString("MeasurePrimaryUnfiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryUnfiltredResultRaw {
            get {
                return ResourceManager.GetString("MeasurePrimaryUnfiltredResultRaw", resourceCulture);
            }
        }
        
        internal static string MeasurePrimaryUnfiltredSensor {
            get {
                return ResourceManager.GetString("MeasurePrimaryUnfiltredSensor", resourceCulture);
            }
        }
        
        internal static string MeasureSecondary {
            get {
                return ResourceManager.GetString("MeasureSecondary", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryFiltred {
            get {
                return ResourceManager.GetString("MeasureSecondaryFiltred", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryFiltredFilterStat {
            get {
                return ResourceManager.GetString("MeasureSecondaryFiltredFilterStat", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryFiltredMaxMinPitch {
            get {
                return ResourceManager.GetString("MeasureSecondaryFiltredMaxMinPitch", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryFiltredOption {
            get {
                return ResourceManager.GetString("MeasureSecondaryFiltredOption", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryFiltredResultCalibrated {
            get {
                return ResourceManager.GetString("MeasureSecondaryFiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryFiltredSensor {
            get {
                return ResourceManager.GetString("MeasureSecondaryFiltredSensor", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryOptions {
            get {
                return ResourceManager.GetString("MeasureSecondaryOptions", resourceCulture);
            }
        }
        
        internal static string MeasureSecondarySensors {
            get {
                return ResourceManager.GetString("MeasureSecondarySensors", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryUnfiltred {
            get {
                return ResourceManager.GetString("MeasureSecondaryUnfiltred", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryUnfiltredOption {
            get {
                return ResourceManager.GetString("MeasureSecondaryUnfiltredOption", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryUnfiltredResultCalibrated {
            get {
                return ResourceManager.GetString("MeasureSecondaryUnfiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string MeasureSecondaryUnfiltredSensor {
            get {
                return ResourceManager.GetString("MeasureSecondaryUnfiltredSensor", resourceCulture);
            }
        }
        
        internal static string MessCmd {
            get {
                return ResourceManager.GetString("MessCmd", resourceCulture);
            }
        }
        
        internal static string MessCmdContinous {
            get {
                return ResourceManager.GetString("MessCmdContinous", resourceCulture);
            }
        }
        
        internal static string MessCmdLaserOn {
            get {
                return ResourceManager.GetString("MessCmdLaserOn", resourceCulture);
            }
        }
        
        internal static string MessCmdMessDev {
            get {
                return ResourceManager.GetString("MessCmdMessDev", resourceCulture);
            }
        }
        
        internal static string MessCmdPendDisto {
            get {
                return ResourceManager.GetString("MessCmdPendDisto", resourceCulture);
            }
        }
        
        internal static string MessCmdRealData {
            get {
                return ResourceManager.GetString("MessCmdRealData", resourceCulture);
            }
        }
        
        internal static string MessCmdTurbo {
            get {
                return ResourceManager.GetString("MessCmdTurbo", resourceCulture);
            }
        }
        
        internal static string MessCnt {
            get {
                return ResourceManager.GetString("MessCnt", resourceCulture);
            }
        }
        
        internal static string MessData {
            get {
                return ResourceManager.GetString("MessData", resourceCulture);
            }
        }
        
        internal static string MessDataDAngle {
            get {
                return ResourceManager.GetString("MessDataDAngle", resourceCulture);
            }
        }
        
        internal static string MessDataDAngleMax {
            get {
                return ResourceManager.GetString("MessDataDAngleMax", resourceCulture);
            }
        }
        
        internal static string MessDataData {
            get {
                return ResourceManager.GetString("MessDataData", resourceCulture);
            }
        }
        
        internal static string MessDataDataCode {
            get {
                return ResourceManager.GetString("MessDataDataCode", resourceCulture);
            }
        }
        
        internal static string MessDataDataDay {
            get {
                return ResourceManager.GetString("MessDataDataDay", resourceCulture);
            }
        }
        
        internal static string MessDataDataGauge {
            get {
                return ResourceManager.GetString("MessDataDataGauge", resourceCulture);
            }
        }
        
        internal static string MessDataDataGroup {
            get {
                return ResourceManager.GetString("MessDataDataGroup", resourceCulture);
            }
        }
        
        internal static string MessDataDataHour {
            get {
                return ResourceManager.GetString("MessDataDataHour", resourceCulture);
            }
        }
        
        internal static string MessDataDataKm {
            get {
                return ResourceManager.GetString("MessDataDataKm", resourceCulture);
            }
        }
        
        internal static string MessDataDataMinute {
            get {
                return ResourceManager.GetString("MessDataDataMinute", resourceCulture);
            }
        }
        
        internal static string MessDataDataMode {
            get {
                return ResourceManager.GetString("MessDataDataMode", resourceCulture);
            }
        }
        
        internal static string MessDataDataMonth {
            get {
                return ResourceManager.GetString("MessDataDataMonth", resourceCulture);
            }
        }
        
        internal static string MessDataDataNumber {
            get {
                return ResourceManager.GetString("MessDataDataNumber", resourceCulture);
            }
        }
        
        internal static string MessDataDataSecond {
            get {
                return ResourceManager.GetString("MessDataDataSecond", resourceCulture);
            }
        }
        
        internal static string MessDataDataSUeber {
            get {
                return ResourceManager.GetString("MessDataDataSUeber", resourceCulture);
            }
        }
        
        internal static string MessDataDataSX {
            get {
                return ResourceManager.GetString("MessDataDataSX", resourceCulture);
            }
        }
        
        internal static string MessDataDataSY {
            get {
                return ResourceManager.GetString("MessDataDataSY", resourceCulture);
            }
        }
        
        internal static string MessDataDataText {
            get {
                return ResourceManager.GetString("MessDataDataText", resourceCulture);
            }
        }
        
        internal static string MessDataDataUeber {
            get {
                return ResourceManager.GetString("MessDataDataUeber", resourceCulture);
            }
        }
        
        internal static string MessDataDataX {
            get {
                return ResourceManager.GetString("MessDataDataX", resourceCulture);
            }
        }
        
        internal static string MessDataDataY {
            get {
                return ResourceManager.GetString("MessDataDataY", resourceCulture);
            }
        }
        
        internal static string MessDataDataYear {
            get {
                return ResourceManager.GetString("MessDataDataYear", resourceCulture);
            }
        }
        
        internal static string MessDataDPend {
            get {
                return ResourceManager.GetString("MessDataDPend", resourceCulture);
            }
        }
        
        internal static string MessDataDTemp {
            get {
                return ResourceManager.GetString("MessDataDTemp", resourceCulture);
            }
        }
        
        internal static string MessDataDVcc {
            get {
                return ResourceManager.GetString("MessDataDVcc", resourceCulture);
            }
        }
        
        internal static string MessDataGet {
            get {
                return ResourceManager.GetString("MessDataGet", resourceCulture);
            }
        }
        
        internal static string MessDataMTyp {
            get {
                return ResourceManager.GetString("MessDataMTyp", resourceCulture);
            }
        }
        
        internal static string MessDataNoData {
            get {
                return ResourceManager.GetString("MessDataNoData", resourceCulture);
            }
        }
        
        internal static string MessDataRAngle {
            get {
                return ResourceManager.GetString("MessDataRAngle", resourceCulture);
            }
        }
        
        internal static string MessDataRDisto {
            get {
                return ResourceManager.GetString("MessDataRDisto", resourceCulture);
            }
        }
        
        internal static string MessDataRPend {
            get {
                return ResourceManager.GetString("MessDataRPend", resourceCulture);
            }
        }
        
        internal static string MessDataRTemp {
            get {
                return ResourceManager.GetString("MessDataRTemp", resourceCulture);
            }
        }
        
        internal static string MessDataRVcc {
            get {
                return ResourceManager.GetString("MessDataRVcc", resourceCulture);
            }
        }
        
        internal static string MessDataUnion {
            get {
                return ResourceManager.GetString("MessDataUnion", resourceCulture);
            }
        }
        
        internal static string MessError {
            get {
                return ResourceManager.GetString("MessError", resourceCulture);
            }
        }
        
        internal static string ModiClear {
            get {
                return ResourceManager.GetString("ModiClear", resourceCulture);
            }
        }
        
        internal static string ModiData {
            get {
                return ResourceManager.GetString("ModiData", resourceCulture);
            }
        }
        
        internal static string ModiDataDxL {
            get {
                return ResourceManager.GetString("ModiDataDxL", resourceCulture);
            }
        }
        
        internal static string ModiDataDXNameChars {
            get {
                return ResourceManager.GetString("ModiDataDXNameChars", resourceCulture);
            }
        }
        
        internal static string ModiDataDy {
            get {
                return ResourceManager.GetString("ModiDataDy", resourceCulture);
            }
        }
        
        internal static string ModiDataDYNameChars {
            get {
                return ResourceManager.GetString("ModiDataDYNameChars", resourceCulture);
            }
        }
        
        internal static string ModiDataMNameChars {
            get {
                return ResourceManager.GetString("ModiDataMNameChars", resourceCulture);
            }
        }
        
        internal static string ModiDataOffsetDxDy {
            get {
                return ResourceManager.GetString("ModiDataOffsetDxDy", resourceCulture);
            }
        }
        
        internal static string ModiDataRefAxeDx {
            get {
                return ResourceManager.GetString("ModiDataRefAxeDx", resourceCulture);
            }
        }
        
        internal static string ModiDataRefAxeDy {
            get {
                return ResourceManager.GetString("ModiDataRefAxeDy", resourceCulture);
            }
        }
        
        internal static string ModiDataUKompens {
            get {
                return ResourceManager.GetString("ModiDataUKompens", resourceCulture);
            }
        }
        
        internal static string ModiGetN {
            get {
                return ResourceManager.GetString("ModiGetN", resourceCulture);
            }
        }
        
        internal static string ModiLoad {
            get {
                return ResourceManager.GetString("ModiLoad", resourceCulture);
            }
        }
        
        internal static string ModiLoadModusI {
            get {
                return ResourceManager.GetString("ModiLoadModusI", resourceCulture);
            }
        }
        
        internal static string ModiN {
            get {
                return ResourceManager.GetString("ModiN", resourceCulture);
            }
        }
        
        internal static string ModiNModusN {
            get {
                return ResourceManager.GetString("ModiNModusN", resourceCulture);
            }
        }
        
        internal static string ModiSave {
            get {
                return ResourceManager.GetString("ModiSave", resourceCulture);
            }
        }
        
        internal static string ModiSaveDxL {
            get {
                return ResourceManager.GetString("ModiSaveDxL", resourceCulture);
            }
        }
        
        internal static string ModiSaveDXNameChars {
            get {
                return ResourceManager.GetString("ModiSaveDXNameChars", resourceCulture);
            }
        }
        
        internal static string ModiSaveDy {
            get {
                return ResourceManager.GetString("ModiSaveDy", resourceCulture);
            }
        }
        
        internal static string ModiSaveDYNameChars {
            get {
                return ResourceManager.GetString("ModiSaveDYNameChars", resourceCulture);
            }
        }
        
        internal static string ModiSaveMNameChars {
            get {
                return ResourceManager.GetString("ModiSaveMNameChars", resourceCulture);
            }
        }
        
        internal static string ModiSaveOffsetDxDy {
            get {
                return ResourceManager.GetString("ModiSaveOffsetDxDy", resourceCulture);
            }
        }
        
        internal static string ModiSaveRefAxeDx {
            get {
                return ResourceManager.GetString("ModiSaveRefAxeDx", resourceCulture);
            }
        }
        
        internal static string ModiSaveRefAxeDy {
            get {
                return ResourceManager.GetString("ModiSaveRefAxeDy", resourceCulture);
            }
        }
        
        internal static string ModiSaveUKompens {
            get {
                return ResourceManager.GetString("ModiSaveUKompens", resourceCulture);
            }
        }
        
        internal static string Nack {
            get {
                return ResourceManager.GetString("Nack", resourceCulture);
            }
        }
        
        internal static string NackCommand {
            get {
                return ResourceManager.GetString("NackCommand", resourceCulture);
            }
        }
        
        internal static string NackErrorCode {
            get {
                return ResourceManager.GetString("NackErrorCode", resourceCulture);
            }
        }
        
        internal static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        internal static string PowerOff {
            get {
                return ResourceManager.GetString("PowerOff", resourceCulture);
            }
        }
        
        internal static string ProtocolVersion {
            get {
                return ResourceManager.GetString("ProtocolVersion", resourceCulture);
            }
        }
        
        internal static string PutFile {
            get {
                return ResourceManager.GetString("PutFile", resourceCulture);
            }
        }
        
        internal static string PutFileDirectory {
            get {
                return ResourceManager.GetString("PutFileDirectory", resourceCulture);
            }
        }
        
        internal static string PutFileMode {
            get {
                return ResourceManager.GetString("PutFileMode", resourceCulture);
            }
        }
        
        internal static string PutFileName {
            get {
                return ResourceManager.GetString("PutFileName", resourceCulture);
            }
        }
        
        internal static string ReadEepromData {
            get {
                return ResourceManager.GetString("ReadEepromData", resourceCulture);
            }
        }
        
        internal static string RemoteClickButton {
            get {
                return ResourceManager.GetString("RemoteClickButton", resourceCulture);
            }
        }
        
        internal static string RemoteClickButtonCode {
            get {
                return ResourceManager.GetString("RemoteClickButtonCode", resourceCulture);
            }
        }
        
        internal static string ResetTimeCnt {
            get {
                return ResourceManager.GetString("ResetTimeCnt", resourceCulture);
            }
        }
        
        internal static string ResetWay {
            get {
                return ResourceManager.GetString("ResetWay", resourceCulture);
            }
        }
        
        internal static string RestartSoft {
            get {
                return ResourceManager.GetString("RestartSoft", resourceCulture);
            }
        }
        
        internal static string RunH {
            get {
                return ResourceManager.GetString("RunH", resourceCulture);
            }
        }
        
        internal static string SaveCode {
            get {
                return ResourceManager.GetString("SaveCode", resourceCulture);
            }
        }
        
        internal static string SaveCodeAddress {
            get {
                return ResourceManager.GetString("SaveCodeAddress", resourceCulture);
            }
        }
        
        internal static string SaveCodeAdr {
            get {
                return ResourceManager.GetString("SaveCodeAdr", resourceCulture);
            }
        }
        
        internal static string SaveCodeCode {
            get {
                return ResourceManager.GetString("SaveCodeCode", resourceCulture);
            }
        }
        
        internal static string SaveCodeCrc {
            get {
                return ResourceManager.GetString("SaveCodeCrc", resourceCulture);
            }
        }
        
        internal static string SaveCodeSize {
            get {
                return ResourceManager.GetString("SaveCodeSize", resourceCulture);
            }
        }
        
        internal static string SendACK {
            get {
                return ResourceManager.GetString("SendACK", resourceCulture);
            }
        }
        
        internal static string SendACKCode {
            get {
                return ResourceManager.GetString("SendACKCode", resourceCulture);
            }
        }
        
        internal static string SendKeyState {
            get {
                return ResourceManager.GetString("SendKeyState", resourceCulture);
            }
        }
        
        internal static string SendKeyStateDisplayTurned {
            get {
                return ResourceManager.GetString("SendKeyStateDisplayTurned", resourceCulture);
            }
        }
        
        internal static string SendKeyStateKeyState {
            get {
                return ResourceManager.GetString("SendKeyStateKeyState", resourceCulture);
            }
        }
        
        internal static string SendKeyStateOnOff {
            get {
                return ResourceManager.GetString("SendKeyStateOnOff", resourceCulture);
            }
        }
        
        internal static string SendLastData {
            get {
                return ResourceManager.GetString("SendLastData", resourceCulture);
            }
        }
        
        internal static string SendLastDataActualPoint {
            get {
                return ResourceManager.GetString("SendLastDataActualPoint", resourceCulture);
            }
        }
        
        internal static string SendLastDataCant {
            get {
                return ResourceManager.GetString("SendLastDataCant", resourceCulture);
            }
        }
        
        internal static string SendLastDataDay {
            get {
                return ResourceManager.GetString("SendLastDataDay", resourceCulture);
            }
        }
        
        internal static string SendLastDataGauge {
            get {
                return ResourceManager.GetString("SendLastDataGauge", resourceCulture);
            }
        }
        
        internal static string SendLastDataGPSLatitude {
            get {
                return ResourceManager.GetString("SendLastDataGPSLatitude", resourceCulture);
            }
        }
        
        internal static string SendLastDataGPSLongitude {
            get {
                return ResourceManager.GetString("SendLastDataGPSLongitude", resourceCulture);
            }
        }
        
        internal static string SendLastDataHour {
            get {
                return ResourceManager.GetString("SendLastDataHour", resourceCulture);
            }
        }
        
        internal static string SendLastDataKm {
            get {
                return ResourceManager.GetString("SendLastDataKm", resourceCulture);
            }
        }
        
        internal static string SendLastDataMeasureMode {
            get {
                return ResourceManager.GetString("SendLastDataMeasureMode", resourceCulture);
            }
        }
        
        internal static string SendLastDataMinute {
            get {
                return ResourceManager.GetString("SendLastDataMinute", resourceCulture);
            }
        }
        
        internal static string SendLastDataMonth {
            get {
                return ResourceManager.GetString("SendLastDataMonth", resourceCulture);
            }
        }
        
        internal static string SendLastDataSecond {
            get {
                return ResourceManager.GetString("SendLastDataSecond", resourceCulture);
            }
        }
        
        internal static string SendLastDataTargetCants {
            get {
                return ResourceManager.GetString("SendLastDataTargetCants", resourceCulture);
            }
        }
        
        internal static string SendLastDataTargetHorizontals {
            get {
                return ResourceManager.GetString("SendLastDataTargetHorizontals", resourceCulture);
            }
        }
        
        internal static string SendLastDataTargetVerticals {
            get {
                return ResourceManager.GetString("SendLastDataTargetVerticals", resourceCulture);
            }
        }
        
        internal static string SendLastDataX {
            get {
                return ResourceManager.GetString("SendLastDataX", resourceCulture);
            }
        }
        
        internal static string SendLastDataY {
            get {
                return ResourceManager.GetString("SendLastDataY", resourceCulture);
            }
        }
        
        internal static string SendLastDataYear {
            get {
                return ResourceManager.GetString("SendLastDataYear", resourceCulture);
            }
        }
        
        internal static string SetAdjust {
            get {
                return ResourceManager.GetString("SetAdjust", resourceCulture);
            }
        }
        
        internal static string SetAdjustEncoderOffset {
            get {
                return ResourceManager.GetString("SetAdjustEncoderOffset", resourceCulture);
            }
        }
        
        internal static string SetAdjustKalibDateD {
            get {
                return ResourceManager.GetString("SetAdjustKalibDateD", resourceCulture);
            }
        }
        
        internal static string SetAdjustKalibDateM {
            get {
                return ResourceManager.GetString("SetAdjustKalibDateM", resourceCulture);
            }
        }
        
        internal static string SetAdjustKalibDateY {
            get {
                return ResourceManager.GetString("SetAdjustKalibDateY", resourceCulture);
            }
        }
        
        internal static string SetAdjustLaserOffsetX {
            get {
                return ResourceManager.GetString("SetAdjustLaserOffsetX", resourceCulture);
            }
        }
        
        internal static string SetAdjustLaserOffsetY {
            get {
                return ResourceManager.GetString("SetAdjustLaserOffsetY", resourceCulture);
            }
        }
        
        internal static string SetAdjustLaserPivotX {
            get {
                return ResourceManager.GetString("SetAdjustLaserPivotX", resourceCulture);
            }
        }
        
        internal static string SetAdjustLaserPivotY {
            get {
                return ResourceManager.GetString("SetAdjustLaserPivotY", resourceCulture);
            }
        }
        
        internal static string SetAdjustPacketNumber {
            get {
                return ResourceManager.GetString("SetAdjustPacketNumber", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelAngle {
            get {
                return ResourceManager.GetString("SetAdjustPendelAngle", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelTemperature1Scale {
            get {
                return ResourceManager.GetString("SetAdjustPendelTemperature1Scale", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelTemperature1Sensitivity {
            get {
                return ResourceManager.GetString("SetAdjustPendelTemperature1Sensitivity", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelTemperature1Temperature {
            get {
                return ResourceManager.GetString("SetAdjustPendelTemperature1Temperature", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelTemperature2Scale {
            get {
                return ResourceManager.GetString("SetAdjustPendelTemperature2Scale", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelTemperature2Sensitivity {
            get {
                return ResourceManager.GetString("SetAdjustPendelTemperature2Sensitivity", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelTemperature2Temperature {
            get {
                return ResourceManager.GetString("SetAdjustPendelTemperature2Temperature", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendelVolt {
            get {
                return ResourceManager.GetString("SetAdjustPendelVolt", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendSerialNr {
            get {
                return ResourceManager.GetString("SetAdjustPendSerialNr", resourceCulture);
            }
        }
        
        internal static string SetAdjustPendSpan {
            get {
                return ResourceManager.GetString("SetAdjustPendSpan", resourceCulture);
            }
        }
        
        internal static string SetAdjustPenGainMinus {
            get {
                return ResourceManager.GetString("SetAdjustPenGainMinus", resourceCulture);
            }
        }
        
        internal static string SetAdjustPenGainPlus {
            get {
                return ResourceManager.GetString("SetAdjustPenGainPlus", resourceCulture);
            }
        }
        
        internal static string SetAdjustPenOffset {
            get {
                return ResourceManager.GetString("SetAdjustPenOffset", resourceCulture);
            }
        }
        
        internal static string SetAdjustResultP1 {
            get {
                return ResourceManager.GetString("SetAdjustResultP1", resourceCulture);
            }
        }
        
        internal static string SetAdjustResultP2 {
            get {
                return ResourceManager.GetString("SetAdjustResultP2", resourceCulture);
            }
        }
        
        internal static string SetAdjustResultP3 {
            get {
                return ResourceManager.GetString("SetAdjustResultP3", resourceCulture);
            }
        }
        
        internal static string SetCode {
            get {
                return ResourceManager.GetString("SetCode", resourceCulture);
            }
        }
        
        internal static string SetCodeFinal {
            get {
                return ResourceManager.GetString("SetCodeFinal", resourceCulture);
            }
        }
        
        internal static string SetCompany {
            get {
                return ResourceManager.GetString("SetCompany", resourceCulture);
            }
        }
        
        internal static string SetCompanyCompany {
            get {
                return ResourceManager.GetString("SetCompanyCompany", resourceCulture);
            }
        }
        
        internal static string SetCurrent {
            get {
                return ResourceManager.GetString("SetCurrent", resourceCulture);
            }
        }
        
        internal static string SetCurrentDirectory {
            get {
                return ResourceManager.GetString("SetCurrentDirectory", resourceCulture);
            }
        }
        
        internal static string SetCurrentFileName {
            get {
                return ResourceManager.GetString("SetCurrentFileName", resourceCulture);
            }
        }
        
        internal static string SetTestSetValue {
            get {
                return ResourceManager.GetString("SetTestSetValue", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueCalibrationPlace {
            get {
                return ResourceManager.GetString("SetTestSetValueCalibrationPlace", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueCantControlPoint {
            get {
                return ResourceManager.GetString("SetTestSetValueCantControlPoint", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueFixedPoint1X {
            get {
                return ResourceManager.GetString("SetTestSetValueFixedPoint1X", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueFixedPoint1Y {
            get {
                return ResourceManager.GetString("SetTestSetValueFixedPoint1Y", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueFixedPoint2X {
            get {
                return ResourceManager.GetString("SetTestSetValueFixedPoint2X", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueFixedPoint2Y {
            get {
                return ResourceManager.GetString("SetTestSetValueFixedPoint2Y", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueFixedPoint3X {
            get {
                return ResourceManager.GetString("SetTestSetValueFixedPoint3X", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueFixedPoint3Y {
            get {
                return ResourceManager.GetString("SetTestSetValueFixedPoint3Y", resourceCulture);
            }
        }
        
        internal static string SetTestSetValuePacketNr {
            get {
                return ResourceManager.GetString("SetTestSetValuePacketNr", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueReferencePlateX {
            get {
                return ResourceManager.GetString("SetTestSetValueReferencePlateX", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueReferencePlateY {
            get {
                return ResourceManager.GetString("SetTestSetValueReferencePlateY", resourceCulture);
            }
        }
        
        internal static string SetTestSetValueValidCalibration {
            get {
                return ResourceManager.GetString("SetTestSetValueValidCalibration", resourceCulture);
            }
        }
        
        internal static string SetTime {
            get {
                return ResourceManager.GetString("SetTime", resourceCulture);
            }
        }
        
        internal static string SetTimeDay {
            get {
                return ResourceManager.GetString("SetTimeDay", resourceCulture);
            }
        }
        
        internal static string SetTimeHour {
            get {
                return ResourceManager.GetString("SetTimeHour", resourceCulture);
            }
        }
        
        internal static string SetTimeMinute {
            get {
                return ResourceManager.GetString("SetTimeMinute", resourceCulture);
            }
        }
        
        internal static string SetTimeMonth {
            get {
                return ResourceManager.GetString("SetTimeMonth", resourceCulture);
            }
        }
        
        internal static string SetTimeSecond {
            get {
                return ResourceManager.GetString("SetTimeSecond", resourceCulture);
            }
        }
        
        internal static string SetTimeYear {
            get {
                return ResourceManager.GetString("SetTimeYear", resourceCulture);
            }
        }
        
        internal static string SrvAdjust {
            get {
                return ResourceManager.GetString("SrvAdjust", resourceCulture);
            }
        }
        
        internal static string SrvAdjustAdjustList {
            get {
                return ResourceManager.GetString("SrvAdjustAdjustList", resourceCulture);
            }
        }
        
        internal static string SrvCantNullBalance {
            get {
                return ResourceManager.GetString("SrvCantNullBalance", resourceCulture);
            }
        }
        
        internal static string SrvCantNullBalanceAction {
            get {
                return ResourceManager.GetString("SrvCantNullBalanceAction", resourceCulture);
            }
        }
        
        internal static string SrvContrast {
            get {
                return ResourceManager.GetString("SrvContrast", resourceCulture);
            }
        }
        
        internal static string SrvContrastAutoOnOff {
            get {
                return ResourceManager.GetString("SrvContrastAutoOnOff", resourceCulture);
            }
        }
        
        internal static string SrvContrastContrast {
            get {
                return ResourceManager.GetString("SrvContrastContrast", resourceCulture);
            }
        }
        
        internal static string SrvContrastDisplayOnOff {
            get {
                return ResourceManager.GetString("SrvContrastDisplayOnOff", resourceCulture);
            }
        }
        
        internal static string SrvDeleteAllFiles {
            get {
                return ResourceManager.GetString("SrvDeleteAllFiles", resourceCulture);
            }
        }
        
        internal static string SrvDeleteAllFilesDirectory {
            get {
                return ResourceManager.GetString("SrvDeleteAllFilesDirectory", resourceCulture);
            }
        }
        
        internal static string SrvDeleteFile {
            get {
                return ResourceManager.GetString("SrvDeleteFile", resourceCulture);
            }
        }
        
        internal static string SrvDeleteFileDirectory {
            get {
                return ResourceManager.GetString("SrvDeleteFileDirectory", resourceCulture);
            }
        }
        
        internal static string SrvDeleteFileFilename {
            get {
                return ResourceManager.GetString("SrvDeleteFileFilename", resourceCulture);
            }
        }
        
        internal static string SrvDeleteHoursAndMeasures {
            get {
                return ResourceManager.GetString("SrvDeleteHoursAndMeasures", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatus {
            get {
                return ResourceManager.GetString("SrvExtendedStatus", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusDlsGeneration {
            get {
                return ResourceManager.GetString("SrvExtendedStatusDlsGeneration", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusDlsSerial {
            get {
                return ResourceManager.GetString("SrvExtendedStatusDlsSerial", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusDlsSoftwareVersion {
            get {
                return ResourceManager.GetString("SrvExtendedStatusDlsSoftwareVersion", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusDlsSoftwareVersion2 {
            get {
                return ResourceManager.GetString("SrvExtendedStatusDlsSoftwareVersion2", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusEnabledModules {
            get {
                return ResourceManager.GetString("SrvExtendedStatusEnabledModules", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusError {
            get {
                return ResourceManager.GetString("SrvExtendedStatusError", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusPicSerial {
            get {
                return ResourceManager.GetString("SrvExtendedStatusPicSerial", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusPicVersion {
            get {
                return ResourceManager.GetString("SrvExtendedStatusPicVersion", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusProtocolVersion {
            get {
                return ResourceManager.GetString("SrvExtendedStatusProtocolVersion", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusRawList {
            get {
                return ResourceManager.GetString("SrvExtendedStatusRawList", resourceCulture);
            }
        }
        
        internal static string SrvExtendedStatusStatus {
            get {
                return ResourceManager.GetString("SrvExtendedStatusStatus", resourceCulture);
            }
        }
        
        internal static string SrvGetCurrent {
            get {
                return ResourceManager.GetString("SrvGetCurrent", resourceCulture);
            }
        }
        
        internal static string SrvGetCurrentDirectory {
            get {
                return ResourceManager.GetString("SrvGetCurrentDirectory", resourceCulture);
            }
        }
        
        internal static string SrvGetCurrentFileName {
            get {
                return ResourceManager.GetString("SrvGetCurrentFileName", resourceCulture);
            }
        }
        
        internal static string SrvGetFile {
            get {
                return ResourceManager.GetString("SrvGetFile", resourceCulture);
            }
        }
        
        internal static string SrvGetFileDirectory {
            get {
                return ResourceManager.GetString("SrvGetFileDirectory", resourceCulture);
            }
        }
        
        internal static string SrvGetFileFilename {
            get {
                return ResourceManager.GetString("SrvGetFileFilename", resourceCulture);
            }
        }
        
        internal static string SrvGetFileMode {
            get {
                return ResourceManager.GetString("SrvGetFileMode", resourceCulture);
            }
        }
        
        internal static string SrvGetHoursAndMeasures {
            get {
                return ResourceManager.GetString("SrvGetHoursAndMeasures", resourceCulture);
            }
        }
        
        internal static string SrvGetHoursAndMeasuresCustomerHoures {
            get {
                return ResourceManager.GetString("SrvGetHoursAndMeasuresCustomerHoures", resourceCulture);
            }
        }
        
        internal static string SrvGetHoursAndMeasuresCustomerMeasures {
            get {
                return ResourceManager.GetString("SrvGetHoursAndMeasuresCustomerMeasures", resourceCulture);
            }
        }
        
        internal static string SrvGetHoursAndMeasuresInternalHoures {
            get {
                return ResourceManager.GetString("SrvGetHoursAndMeasuresInternalHoures", resourceCulture);
            }
        }
        
        internal static string SrvGetHoursAndMeasuresInternalMeasures {
            get {
                return ResourceManager.GetString("SrvGetHoursAndMeasuresInternalMeasures", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValue {
            get {
                return ResourceManager.GetString("SrvGetTestSetValue", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueCalibrationPlace {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueCalibrationPlace", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueCantControlPoint {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueCantControlPoint", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueFixedPoint1X {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueFixedPoint1X", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueFixedPoint1Y {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueFixedPoint1Y", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueFixedPoint2X {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueFixedPoint2X", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueFixedPoint2Y {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueFixedPoint2Y", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueFixedPoint3X {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueFixedPoint3X", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueFixedPoint3Y {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueFixedPoint3Y", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValuePacketNr {
            get {
                return ResourceManager.GetString("SrvGetTestSetValuePacketNr", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueReferencePlateX {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueReferencePlateX", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueReferencePlateY {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueReferencePlateY", resourceCulture);
            }
        }
        
        internal static string SrvGetTestSetValueValidCalibration {
            get {
                return ResourceManager.GetString("SrvGetTestSetValueValidCalibration", resourceCulture);
            }
        }
        
        internal static string SrvGetTime {
            get {
                return ResourceManager.GetString("SrvGetTime", resourceCulture);
            }
        }
        
        internal static string SrvGetTimeDay {
            get {
                return ResourceManager.GetString("SrvGetTimeDay", resourceCulture);
            }
        }
        
        internal static string SrvGetTimeHour {
            get {
                return ResourceManager.GetString("SrvGetTimeHour", resourceCulture);
            }
        }
        
        internal static string SrvGetTimeMinute {
            get {
                return ResourceManager.GetString("SrvGetTimeMinute", resourceCulture);
            }
        }
        
        internal static string SrvGetTimeMonth {
            get {
                return ResourceManager.GetString("SrvGetTimeMonth", resourceCulture);
            }
        }
        
        internal static string SrvGetTimeSecond {
            get {
                return ResourceManager.GetString("SrvGetTimeSecond", resourceCulture);
            }
        }
        
        internal static string SrvGetTimeYear {
            get {
                return ResourceManager.GetString("SrvGetTimeYear", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasured {
            get {
                return ResourceManager.GetString("SrvLastMeasured", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredAlpha {
            get {
                return ResourceManager.GetString("SrvLastMeasuredAlpha", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredD0 {
            get {
                return ResourceManager.GetString("SrvLastMeasuredD0", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredDh {
            get {
                return ResourceManager.GetString("SrvLastMeasuredDh", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredGauge {
            get {
                return ResourceManager.GetString("SrvLastMeasuredGauge", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredGpsLat {
            get {
                return ResourceManager.GetString("SrvLastMeasuredGpsLat", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredGpsLon {
            get {
                return ResourceManager.GetString("SrvLastMeasuredGpsLon", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredKm {
            get {
                return ResourceManager.GetString("SrvLastMeasuredKm", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredModus {
            get {
                return ResourceManager.GetString("SrvLastMeasuredModus", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredText {
            get {
                return ResourceManager.GetString("SrvLastMeasuredText", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredTimestamp {
            get {
                return ResourceManager.GetString("SrvLastMeasuredTimestamp", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredU {
            get {
                return ResourceManager.GetString("SrvLastMeasuredU", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredX {
            get {
                return ResourceManager.GetString("SrvLastMeasuredX", resourceCulture);
            }
        }
        
        internal static string SrvLastMeasuredY {
            get {
                return ResourceManager.GetString("SrvLastMeasuredY", resourceCulture);
            }
        }
        
        internal static string SrvListDir {
            get {
                return ResourceManager.GetString("SrvListDir", resourceCulture);
            }
        }
        
        internal static string SrvListDirContent {
            get {
                return ResourceManager.GetString("SrvListDirContent", resourceCulture);
            }
        }
        
        internal static string SrvListDirCRC {
            get {
                return ResourceManager.GetString("SrvListDirCRC", resourceCulture);
            }
        }
        
        internal static string SrvListDirDirectory {
            get {
                return ResourceManager.GetString("SrvListDirDirectory", resourceCulture);
            }
        }
        
        internal static string SrvListDirEOF {
            get {
                return ResourceManager.GetString("SrvListDirEOF", resourceCulture);
            }
        }
        
        internal static string SrvListDirFileName {
            get {
                return ResourceManager.GetString("SrvListDirFileName", resourceCulture);
            }
        }
        
        internal static string SrvListDirInit {
            get {
                return ResourceManager.GetString("SrvListDirInit", resourceCulture);
            }
        }
        
        internal static string SrvListDirInitDirectory {
            get {
                return ResourceManager.GetString("SrvListDirInitDirectory", resourceCulture);
            }
        }
        
        internal static string SrvListDirInitEOF {
            get {
                return ResourceManager.GetString("SrvListDirInitEOF", resourceCulture);
            }
        }
        
        internal static string SrvListDirInitFileName {
            get {
                return ResourceManager.GetString("SrvListDirInitFileName", resourceCulture);
            }
        }
        
        internal static string SrvListDirInitMode {
            get {
                return ResourceManager.GetString("SrvListDirInitMode", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredFull {
            get {
                return ResourceManager.GetString("SrvMeasuredFull", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredFullAlpha_U {
            get {
                return ResourceManager.GetString("SrvMeasuredFullAlpha_U", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredFullModus {
            get {
                return ResourceManager.GetString("SrvMeasuredFullModus", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredFullOptions {
            get {
                return ResourceManager.GetString("SrvMeasuredFullOptions", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredFullX_D0 {
            get {
                return ResourceManager.GetString("SrvMeasuredFullX_D0", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredFullY_Dh {
            get {
                return ResourceManager.GetString("SrvMeasuredFullY_Dh", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensor {
            get {
                return ResourceManager.GetString("SrvMeasuredSensor", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorFilter {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorFilter", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorFilterStatMinMax {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorFilterStatMinMax", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorFilterStatSkipped {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorFilterStatSkipped", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimary {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimary", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryFiltredFilterStat {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryFiltredFilterStat", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryFiltredMaxMinPitch {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryFiltredMaxMinPitch", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryFiltredOption {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryFiltredOption", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryFiltredResultCalibrated {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryFiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryFiltredSensor {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryFiltredSensor", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryUnfiltredOption {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryUnfiltredOption", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryUnfiltredResultCalibrated {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryUnfiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryUnfiltredResultRaw {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryUnfiltredResultRaw", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorPrimaryUnfiltredSensor {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorPrimaryUnfiltredSensor", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondary {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondary", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryFiltredFilterStat {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryFiltredFilterStat", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryFiltredMaxMinPitch {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryFiltredMaxMinPitch", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryFiltredOption {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryFiltredOption", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryFiltredResultCalibrated {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryFiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryFiltredSensor {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryFiltredSensor", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryUnfiltredOption {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryUnfiltredOption", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryUnfiltredResultCalibrated {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryUnfiltredResultCalibrated", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorSecondaryUnfiltredSensor {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorSecondaryUnfiltredSensor", resourceCulture);
            }
        }
        
        internal static string SrvMeasuredSensorValue {
            get {
                return ResourceManager.GetString("SrvMeasuredSensorValue", resourceCulture);
            }
        }
        
        internal static string SrvMeasureFull {
            get {
                return ResourceManager.GetString("SrvMeasureFull", resourceCulture);
            }
        }
        
        internal static string SrvMeasureFullModus {
            get {
                return ResourceManager.GetString("SrvMeasureFullModus", resourceCulture);
            }
        }
        
        internal static string SrvMeasureFullOption {
            get {
                return ResourceManager.GetString("SrvMeasureFullOption", resourceCulture);
            }
        }
        
        internal static string SrvMeasureFullSensorValues {
            get {
                return ResourceManager.GetString("SrvMeasureFullSensorValues", resourceCulture);
            }
        }
        
        internal static string SrvMeasureSensors {
            get {
                return ResourceManager.GetString("SrvMeasureSensors", resourceCulture);
            }
        }
        
        internal static string SrvMeasureSensorsFilter {
            get {
                return ResourceManager.GetString("SrvMeasureSensorsFilter", resourceCulture);
            }
        }
        
        internal static string SrvMeasureSensorsPrimaries {
            get {
                return ResourceManager.GetString("SrvMeasureSensorsPrimaries", resourceCulture);
            }
        }
        
        internal static string SrvMeasureSensorsPrimariesContinuous {
            get {
                return ResourceManager.GetString("SrvMeasureSensorsPrimariesContinuous", resourceCulture);
            }
        }
        
        internal static string SrvMeasureSensorsSecondaries {
            get {
                return ResourceManager.GetString("SrvMeasureSensorsSecondaries", resourceCulture);
            }
        }
        
        internal static string SrvMeasureSensorsSecondariesContinuous {
            get {
                return ResourceManager.GetString("SrvMeasureSensorsSecondariesContinuous", resourceCulture);
            }
        }
        
        internal static string SrvNAck {
            get {
                return ResourceManager.GetString("SrvNAck", resourceCulture);
            }
        }
        
        internal static string SrvNAckError {
            get {
                return ResourceManager.GetString("SrvNAckError", resourceCulture);
            }
        }
        
        internal static string SrvPutFile {
            get {
                return ResourceManager.GetString("SrvPutFile", resourceCulture);
            }
        }
        
        internal static string SrvPutFileDirectory {
            get {
                return ResourceManager.GetString("SrvPutFileDirectory", resourceCulture);
            }
        }
        
        internal static string SrvPutFileFilename {
            get {
                return ResourceManager.GetString("SrvPutFileFilename", resourceCulture);
            }
        }
        
        internal static string SrvResetWay {
            get {
                return ResourceManager.GetString("SrvResetWay", resourceCulture);
            }
        }
        
        internal static string SrvSaveCode {
            get {
                return ResourceManager.GetString("SrvSaveCode", resourceCulture);
            }
        }
        
        internal static string SrvSaveCodeFilename {
            get {
                return ResourceManager.GetString("SrvSaveCodeFilename", resourceCulture);
            }
        }
        
        internal static string SrvSetCode {
            get {
                return ResourceManager.GetString("SrvSetCode", resourceCulture);
            }
        }
        
        internal static string SrvSetCodeFinal {
            get {
                return ResourceManager.GetString("SrvSetCodeFinal", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValue {
            get {
                return ResourceManager.GetString("SrvSetTestSetValue", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueCalibrationPlace {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueCalibrationPlace", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueCantControlPoint {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueCantControlPoint", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueFixedPoint1X {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueFixedPoint1X", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueFixedPoint1Y {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueFixedPoint1Y", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueFixedPoint2X {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueFixedPoint2X", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueFixedPoint2Y {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueFixedPoint2Y", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueFixedPoint3X {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueFixedPoint3X", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueFixedPoint3Y {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueFixedPoint3Y", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValuePacketNr {
            get {
                return ResourceManager.GetString("SrvSetTestSetValuePacketNr", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueReferencePlateX {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueReferencePlateX", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueReferencePlateY {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueReferencePlateY", resourceCulture);
            }
        }
        
        internal static string SrvSetTestSetValueValidCalibration {
            get {
                return ResourceManager.GetString("SrvSetTestSetValueValidCalibration", resourceCulture);
            }
        }
        
        internal static string SrvSetTime {
            get {
                return ResourceManager.GetString("SrvSetTime", resourceCulture);
            }
        }
        
        internal static string SrvSetTimeDay {
            get {
                return ResourceManager.GetString("SrvSetTimeDay", resourceCulture);
            }
        }
        
        internal static string SrvSetTimeHour {
            get {
                return ResourceManager.GetString("SrvSetTimeHour", resourceCulture);
            }
        }
        
        internal static string SrvSetTimeMinute {
            get {
                return ResourceManager.GetString("SrvSetTimeMinute", resourceCulture);
            }
        }
        
        internal static string SrvSetTimeMonth {
            get {
                return ResourceManager.GetString("SrvSetTimeMonth", resourceCulture);
            }
        }
        
        internal static string SrvSetTimeSecond {
            get {
                return ResourceManager.GetString("SrvSetTimeSecond", resourceCulture);
            }
        }
        
        internal static string SrvSetTimeYear {
            get {
                return ResourceManager.GetString("SrvSetTimeYear", resourceCulture);
            }
        }
        
        internal static string SrvStatus {
            get {
                return ResourceManager.GetString("SrvStatus", resourceCulture);
            }
        }
        
        internal static string SrvStatusApplicationVersion {
            get {
                return ResourceManager.GetString("SrvStatusApplicationVersion", resourceCulture);
            }
        }
        
        internal static string SrvStatusBootloaderFinished {
            get {
                return ResourceManager.GetString("SrvStatusBootloaderFinished", resourceCulture);
            }
        }
        
        internal static string SrvStatusImageVersion {
            get {
                return ResourceManager.GetString("SrvStatusImageVersion", resourceCulture);
            }
        }
        
        internal static string SrvStatusProtocolVersion {
            get {
                return ResourceManager.GetString("SrvStatusProtocolVersion", resourceCulture);
            }
        }
        
        internal static string SrvStatusRawList {
            get {
                return ResourceManager.GetString("SrvStatusRawList", resourceCulture);
            }
        }
        
        internal static string SrvSwitchOffDevice {
            get {
                return ResourceManager.GetString("SrvSwitchOffDevice", resourceCulture);
            }
        }
        
        internal static string SrvUsage {
            get {
                return ResourceManager.GetString("SrvUsage", resourceCulture);
            }
        }
        
        internal static string SrvUsageDirectory {
            get {
                return ResourceManager.GetString("SrvUsageDirectory", resourceCulture);
            }
        }
        
        internal static string SrvUsageFree {
            get {
                return ResourceManager.GetString("SrvUsageFree", resourceCulture);
            }
        }
        
        internal static string SrvUsageUnit {
            get {
                return ResourceManager.GetString("SrvUsageUnit", resourceCulture);
            }
        }
        
        internal static string SrvUsageUsed {
            get {
                return ResourceManager.GetString("SrvUsageUsed", resourceCulture);
            }
        }
        
        internal static string StartFullMeasuring {
            get {
                return ResourceManager.GetString("StartFullMeasuring", resourceCulture);
            }
        }
        
        internal static string StartFullMeasuringAlpha {
            get {
                return ResourceManager.GetString("StartFullMeasuringAlpha", resourceCulture);
            }
        }
        
        internal static string StartFullMeasuringOptions {
            get {
                return ResourceManager.GetString("StartFullMeasuringOptions", resourceCulture);
            }
        }
        
        internal static string StartFullMeasuringX {
            get {
                return ResourceManager.GetString("StartFullMeasuringX", resourceCulture);
            }
        }
        
        internal static string StartFullMeasuringY {
            get {
                return ResourceManager.GetString("StartFullMeasuringY", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Status2 {
            get {
                return ResourceManager.GetString("Status2", resourceCulture);
            }
        }
        
        internal static string Status2ColibriAppVersion {
            get {
                return ResourceManager.GetString("Status2ColibriAppVersion", resourceCulture);
            }
        }
        
        internal static string Status2ColibriImageVersion {
            get {
                return ResourceManager.GetString("Status2ColibriImageVersion", resourceCulture);
            }
        }
        
        internal static string Status2ProtocolVersion {
            get {
                return ResourceManager.GetString("Status2ProtocolVersion", resourceCulture);
            }
        }
        
        internal static string StatusColibriAppVersion {
            get {
                return ResourceManager.GetString("StatusColibriAppVersion", resourceCulture);
            }
        }
        
        internal static string StatusColibriAppVersionGui {
            get {
                return ResourceManager.GetString("StatusColibriAppVersionGui", resourceCulture);
            }
        }
        
        internal static string StatusColibriImageVersion {
            get {
                return ResourceManager.GetString("StatusColibriImageVersion", resourceCulture);
            }
        }
        
        internal static string StatusColibriImageVersionGui {
            get {
                return ResourceManager.GetString("StatusColibriImageVersionGui", resourceCulture);
            }
        }
        
        internal static string StatusDetail {
            get {
                return ResourceManager.GetString("StatusDetail", resourceCulture);
            }
        }
        
        internal static string StatusDetailDlsGeneration {
            get {
                return ResourceManager.GetString("StatusDetailDlsGeneration", resourceCulture);
            }
        }
        
        internal static string StatusDetailDlsSerial {
            get {
                return ResourceManager.GetString("StatusDetailDlsSerial", resourceCulture);
            }
        }
        
        internal static string StatusDetailDlsSoftwareVersion {
            get {
                return ResourceManager.GetString("StatusDetailDlsSoftwareVersion", resourceCulture);
            }
        }
        
        internal static string StatusDetailDlsSoftwareVersion2 {
            get {
                return ResourceManager.GetString("StatusDetailDlsSoftwareVersion2", resourceCulture);
            }
        }
        
        internal static string StatusDetailEnabledModules {
            get {
                return ResourceManager.GetString("StatusDetailEnabledModules", resourceCulture);
            }
        }
        
        internal static string StatusDetailError {
            get {
                return ResourceManager.GetString("StatusDetailError", resourceCulture);
            }
        }
        
        internal static string StatusDetailPicSerial {
            get {
                return ResourceManager.GetString("StatusDetailPicSerial", resourceCulture);
            }
        }
        
        internal static string StatusDetailPicVersion {
            get {
                return ResourceManager.GetString("StatusDetailPicVersion", resourceCulture);
            }
        }
        
        internal static string StatusDetailStatus {
            get {
                return ResourceManager.GetString("StatusDetailStatus", resourceCulture);
            }
        }
        
        internal static string StatusFinal {
            get {
                return ResourceManager.GetString("StatusFinal", resourceCulture);
            }
        }
        
        internal static string StatusProtocol {
            get {
                return ResourceManager.GetString("StatusProtocol", resourceCulture);
            }
        }
        
        internal static string StatusProtocolVersion {
            get {
                return ResourceManager.GetString("StatusProtocolVersion", resourceCulture);
            }
        }
        
        internal static string StatusVersion {
            get {
                return ResourceManager.GetString("StatusVersion", resourceCulture);
            }
        }
        
        internal static string StatusVersionRaw {
            get {
                return ResourceManager.GetString("StatusVersionRaw", resourceCulture);
            }
        }
        
        internal static string SwitchOffDevice {
            get {
                return ResourceManager.GetString("SwitchOffDevice", resourceCulture);
            }
        }
        
        internal static string Timeout {
            get {
                return ResourceManager.GetString("Timeout", resourceCulture);
            }
        }
        
        internal static string TimeoutFailingCommand {
            get {
                return ResourceManager.GetString("TimeoutFailingCommand", resourceCulture);
            }
        }
        
        internal static string WriteEepromData {
            get {
                return ResourceManager.GetString("WriteEepromData", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataBoardModify {
            get {
                return ResourceManager.GetString("WriteEepromDataBoardModify", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataCode {
            get {
                return ResourceManager.GetString("WriteEepromDataCode", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataDummy {
            get {
                return ResourceManager.GetString("WriteEepromDataDummy", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataNominalEnable {
            get {
                return ResourceManager.GetString("WriteEepromDataNominalEnable", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataPalasNominal {
            get {
                return ResourceManager.GetString("WriteEepromDataPalasNominal", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataRgEnable {
            get {
                return ResourceManager.GetString("WriteEepromDataRgEnable", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataSpannmassEnable {
            get {
                return ResourceManager.GetString("WriteEepromDataSpannmassEnable", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataVersion {
            get {
                return ResourceManager.GetString("WriteEepromDataVersion", resourceCulture);
            }
        }
        
        internal static string WriteEepromDataZollEnable {
            get {
                return ResourceManager.GetString("WriteEepromDataZollEnable", resourceCulture);
            }
        }
        
        internal static string WriteFlash {
            get {
                return ResourceManager.GetString("WriteFlash", resourceCulture);
            }
        }
        
        internal static string WriteFlashNumberOfBytes {
            get {
                return ResourceManager.GetString("WriteFlashNumberOfBytes", resourceCulture);
            }
        }
        
        internal static string WriteFlashStartAddress {
            get {
                return ResourceManager.GetString("WriteFlashStartAddress", resourceCulture);
            }
        }
    }
}
