/*
 * Declares the enumerations for the measuring device's messages and for the track geometry model.
 * Flag enums are combined with bitwise OR and tested by mask. Request enums give each sensor one
 * bit, while the matching answer enums number sensors one after another.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
	using System;
	
	
	[System.FlagsAttribute()]
	public enum KeyId : byte {
		
		KeyNearDlsAwayTrackOuter = 1,
		
		KeyNearDlsAwayTrackInner = 2,
		
		KeyNearDlsNearTrackInner = 4,
		
		KeyNearDlsNearTrackOuter = 8,
		
		KeyAwayDlsNearTrackOuter = 16,
		
		KeyAwayDlsNearTrackInner = 32,
		
		KeyAwayDlsAwayTrackInner = 64,
		
		KeyAwayDlsAwayTrackOuter = 128,
	}
	
	public enum MessId : short {
		
		Full = 0,
		
		Temp = 1,
		
		Vcc = 2,
		
		Angle = 3,
		
		Pend = 4,
		
		Disto = 5,
		
		Stop = 6,
	}
	
	[System.FlagsAttribute()]
	public enum ModuleId : ushort {
		
		Dls = 1,
		
		LaserDls = 2,
		
		AbsEnc = 4,
		
		Gps = 8,
		
		Radio = 16,
		
		Wifi = 32,
		
		Bluetooth = 64,
		
		Way = 128,
	}
	
	/// <summary>
	/// Codes start at 1, so 0, the default value, is no named error.
	/// </summary>
	public enum NAckErrorId : byte {
		
		MessageNotPossible = 1,
		
		MessageUnknown = 2,
		
		FrameError = 3,
		
		DlsErrorCode = 4,
		
		UartTimeout = 5,
		
		MeasureTimeout = 6,
		
		PcToColibriTimeout = 7,
		
		ParameterWrong = 8,
	}
	
	/// <summary>
	/// The low two bits hold a mode from 0 to 3, bit 2 is InModus and bit 3 is WithSensorValues.
	/// The zero members only name an unset bit, and HasFlag of a zero member is always true.
	/// StopContinuous is 3, so read the mode with value &amp; 3, for example (ContinuousReliable |
	/// WithSensorValues) &amp; 3 = 10 &amp; 3 = 2.
	/// </summary>
	[System.FlagsAttribute()]
	public enum OptionFullMeasureId : byte {
		
		Single = 0,
		
		ContinuousFast = 1,
		
		ContinuousReliable = 2,
		
		StopContinuous = 3,
		
		XYAlpha = 0,
		
		InModus = 4,
		
		OnlyResult = 0,
		
		WithSensorValues = 8,
	}
	
	public enum PacketAdjustId : byte {
		
		General = 1,
		
		AbsEnc = 2,
		
		Temperature1 = 3,
		
		Temperature2 = 4,
	}
	
	/// <summary>
	/// AbsEnc is 3 here but 4 in PrimaryId, so values cannot be cast between the two enums.
	/// </summary>
	public enum PrimaryAnswerId : byte {
		
		None = 0,
		
		Dls = 1,
		
		Pendel = 2,
		
		AbsEnc = 3,
		
		DlsSignal = 4,
		
		DlsError = 255,
	}
	
	[System.FlagsAttribute()]
	public enum PrimaryId : byte {
		
		None = 0,
		
		Dls = 1,
		
		Pendel = 2,
		
		AbsEnc = 4,
		
		DlsSignal = 8,
	}
	
	public enum PutMode : byte {
		
		Blob = 0,
		
		ParsedData = 1,
		
		RemoveBeforeAdd = 2,
	}
	
	/// <summary>
	/// Gyro is 3 here but 4 in SecondaryId, and Way is 5 here but 16 there.
	/// </summary>
	public enum SecondaryAnswerId : byte {
		
		None = 0,
		
		TempBoard = 1,
		
		TempDls = 2,
		
		Gyro = 3,
		
		Battery = 4,
		
		Way = 5,
		
		DlsError = 255,
	}
	
	[System.FlagsAttribute()]
	public enum SecondaryId : byte {
		
		None = 0,
		
		TempBoard = 1,
		
		TempDls = 2,
		
		Gyro = 4,
		
		Battery = 8,
		
		Way = 16,
	}
	
	public enum SerialNrId : byte {
		
		MephistoNr = 0,
		
		Pendel = 1,
	}
	
	/// <summary>
	/// Bits 0-3 equal PrimaryId, and bits 8-12 are SecondaryId shifted left by 8, for example Gyro
	/// 4 &lt;&lt; 8 = 1024. The top byte holds the rotary control, so status &gt;&gt; 24 yields 0
	/// to 255.
	/// </summary>
	[System.FlagsAttribute()]
	public enum StatusId : uint {
		
		MeasureDlsDistanceBusy = 1,
		
		MeasurePendelBusy = 2,
		
		MeasureAbsEncBusy = 4,
		
		MeasureDlsSignalBusy = 8,
		
		MeasureTempBoardBusy = 256,
		
		MeasureDlsTempBusy = 512,
		
		MeasureGyroBusy = 1024,
		
		MeasureBatteryBusy = 2048,
		
		MeasureWayOn = 4096,
		
		MeasureDlsTrackingBusy = 65536,
		
		DisplayAutoOn = 131072,
		
		RotaryControlD0 = 16777216,
		
		RotaryControlD1 = 33554432,
		
		RotaryControlD2 = 67108864,
		
		RotaryControlD3 = 134217728,
		
		RotaryControlD4 = 268435456,
		
		RotaryControlD5 = 536870912,
		
		RotaryControlD6 = 1073741824,
		
		RotaryControlD7 = 2147483648,
	}
	
	public enum TestSetPacketNr : byte {
		
		TestSet1 = 1,
		
		TestSet2 = 2,
	}
	
	public enum TrackGeoModelFixpointType {
		
		PinSbbNgv = 0,
		
		TunnelAdapterSbbNgv = 1,
		
		LowPointSbbNgv = 2,
		
		OsstSmg = 3,
	}
	
	public enum TrackGeoModelGeoType {
		
		Straight = 0,
		
		CircleCircularArc = 1,
		
		CircleParable2nd = 2,
		
		TransitionClothoid = 3,
		
		TransitionParable3th = 4,
		
		TransitionParable4th = 5,
		
		TransitionParable5th = 6,
		
		TransitionSinusoide = 7,
		
		TransitionCosinusoide = 8,
		
		TransitionLinear = 9,
		
		/// <summary>
		/// The HST import's own type codes (horizontals 0-3, verticals 0-2, cants 0-2), so that the
		/// HST export writes back the code that was read; the SBB names and Calculator3D's vertical
		/// types share the values of the same element kinds (Gerade/LIN = Line, Radius/KONVEX =
		/// Circle). The ten vertical types of Calculator3D are distinct.
		/// </summary>
		Line = 0,
		
		Circle = 1,
		
		Spiral = 2,
		
		Arc = 3,
		
		Parabola = 2,
		
		Klotoid = 2,
		
		Undefined = 10,
		
		Gerade = 0,
		
		Radius = 1,
		
		Klotoide = 2,
		
		LIN = 0,
		
		KONVEX = 1,
		
		PARA = 2,
		
		/// <summary>
		/// Values from 11 upward are held by one member each.
		/// </summary>
		KONKAV = 11,
		
		ENDE = 12,
		
		NOTEXISTING = 13,
		
		VBOG = 14,
		
		HSL = 15,
		
		HBOG = 16,
		
		NOTDEFINED = 17,
	}
	
	public enum TrackGeoModelHorizontalStatus {
		
		Current = 0,
		
		ToRemove = 1,
		
		Draft = 2,
		
		Provisional = 3,
	}
	
	public enum TrackGeoModelMeasureModeOffset {
		
		L = 0,
		
		DxDy = 1,
	}
	
	public enum TrackGeoModelMeasureModeRefAxe {
		
		Strang = 0,
		
		Axe = 1,
		
		Gegenstrang = 2,
	}
	
	public enum TrackGeoModelMeasureModeUKompens {
		
		WithoutU = 0,
		
		WithU = 1,
	}
	
	/// <summary>
	/// Wa and Abgang share 0, and We and Einmündung share 1, so ToString may return either name.
	/// </summary>
	public enum TrackGeoModelSwitchType {
		
		Wa = 0,
		
		We = 1,
		
		Abgang = 0,
		
		Einmündung = 1,
	}
	
	public enum TrackGeoModelTrackRefSys {
		
		NoProjection = 0,
		
		CH1903 = 1,
		
		WGS83 = 2,
		
		FranceLambert = 3,
		
		UkWestCoastMainLine = 4,
	}
	
	public enum TrackGeoModelTrackVerticalRef {
		
		Axis = 0,
		
		lowerRail = 1,
	}
}
