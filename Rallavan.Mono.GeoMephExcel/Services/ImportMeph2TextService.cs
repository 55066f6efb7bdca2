/*
 * Imports a semicolon- or tab-separated text file of fixpoint measurements into the shared track
 * geometry model, and is exported under three import interfaces. TryParse first records the raw
 * file in the Files table. ReadText then turns the bytes into a string DataTable whose columns
 * come from the header line. InsertFixpunkte converts each row into target and actual fixpoint
 * rows, grouped into tracks by gauge. All writes go straight into the one model taken in the
 * constructor, so TryParse ends every call with AcceptChanges on success or RejectChanges
 * otherwise.
 */
namespace Rallavan.Mono.GeoMephExcel.Services
{
	using System;
	using System.ComponentModel.Composition;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Text;

	using Rallavan.Mono.GeoMephExcel.Properties;
	using Rallavan.Mono.Infrastructure.Interfaces;
	using Rallavan.Mono.Infrastructure.Model;

	#region file structure of Mephisto measure file
	//Fixpunkte Datum m D0 mm Dh mm Cant mm Y m X m HDTM m Q mm Q1 mm Q2 mm Q3 mm Welle Masszug Pegel Ta C σX' mm σY' mm σS' mm σCant 0,97 mm σQ mm σQ1 mm σQ2 mm σQ3 mm
	//Fixpunkt1;03.02.2017 09:00;1;2;3;4;5;6;7;8;9;10;11;12;text1;text2;0.1;0.2;0.3;0.4;0.5;0.6;0.7
	#endregion

	[Export(typeof(IImportMeasureFileService))]
	[Export(typeof(IImportMeasureFileServiceMephisto1))]
	[Export(typeof(IImportMeasureFileServiceMephisto2))]
	internal class ImportMeph2TextService : IImportMeasureFileServiceMephisto1, IImportMeasureFileService, IImportMeasureFileServiceMephisto2
	{
		#region static fields
		/// <summary>
		/// File dialog filter in the form description|patterns, returned unchanged by
		/// SupportedFormats.
		/// </summary>
		private const string SupportedFormat1 = "Mephisto 2 Text Datei|*.txt;*.csv";
		#endregion

		#region fields
		private IModelRepositoryTrackGeoService _trackGeoService = null;
		/// <summary>
		/// The model is read once here, and every import writes its rows into this same instance.
		/// </summary>
		private TrackGeoModel _trackGeoDataSet = null;
		#endregion

		#region constructor
		[ImportingConstructor]
		public ImportMeph2TextService(IModelRepositoryTrackGeoService trackGeoService)
		{
			_trackGeoService = trackGeoService;	
			_trackGeoDataSet = _trackGeoService.Model;
		}
		#endregion

		#region private methods
		/// <summary>
		/// Read Fixpunkt Spreadsheet
		/// </summary>
		/// <param name="fileData"></param>
		/// <returns></returns>
		private DataTable ReadText(byte[] fileData)
		{			
			var dt = new DataTable();
			var reader = new StreamReader(new MemoryStream(fileData), Encoding.Latin1);

			// The separator is guessed by counting raw tab and semicolon bytes across the whole
			// file. A tie, including a file with neither, falls to ';'.
			int tabCount = fileData.Where(e => e == 0x09).Count();
			int semiCount = fileData.Where(e => e == 0x3B).Count();
			char seperator = tabCount > semiCount ? '\t' : ';';

			// The first line names the columns. A file with no lines makes ReadLine return null,
			// so this throws outside the try below. TryParse catches that and returns false with
			// an empty error.
			string[] headers = reader.ReadLine().Split(seperator);
			for (int i = 0; i < headers.Length; i++)
			{
				dt.Columns.Add(headers[i]);
			}

			try
			{
				while (reader.Peek() != -1)
				{
					string[] rows = reader.ReadLine().Split(seperator);
					// Rows.Add throws when a line has more fields than there are headers. A line
					// with fewer fields leaves the remaining columns empty.
					dt.Rows.Add(rows);
				}
			}
			catch (Exception)
			{
				//Anzahl Spalten stimmt nicht
				throw new Exception("ErrorColumnMismatch");
			}
			return dt;
		}

		/// <summary>
		/// Insert the Fixpunkt data of the Mephisto 2 text format into the model
		/// </summary>
		/// <param name="fileId"></param>
		/// <param name="dtFixpunkte"></param>
		/// <returns></returns>
		private FileStatus InsertFixpunkte(int fileId, DataTable dtFixpunkte)
		{
			FileStatus result = FileStatus.KeineDaten;
			// Any column count other than 26 imports nothing and returns KeineDaten, which makes
			// TryParse reject the file.
			if (dtFixpunkte.Columns.Count == 26)
			{
				// Columns 4, 7, 10 and 15 are not read. The query is lazy, so a conversion error
				// in To surfaces inside the foreach below. MephNr follows file order before
				// sorting, so the third data line becomes "1.3". km is scaled up by 1000 (1.5
				// gives 1500), and the D0, Dh, Cant and deviceX values are divided by 1000 (12
				// gives 0.012).
				var data = dtFixpunkte.AsEnumerable().Select((rows, i) => new
				{
					MephNr = string.Concat("1.", i + 1),
					dateModified = To<DateTime>(rows[0]),
					km = To<double>(rows[1]) * 1000,
					targetD0 = To<double>(rows[2]) / 1000,
					actualD0 = To<double>(rows[3]) / 1000,
					targetDh = To<double>(rows[5]) / 1000,
					actualDh = To<double>(rows[6]) / 1000,
					targetCant = To<double>(rows[8]) / 1000,
					actualCant = To<double>(rows[9]) / 1000,
					targetGpsLat = To<double>(rows[11]),
					actualGpsLat = To<double>(rows[12]),
					targetGpsLon = To<double>(rows[13]),
					actualGpsLon = To<double>(rows[14]),
					deviceX = To<double>(rows[16]) / 1000,
					measureMode = rows.Field<string>(17),
					text = rows.Field<string>(18),
					deviceY = To<double>(rows[19]),
					gauge = To<double>(rows[20]),
					qD0 = To<double>(rows[21]),
					Q = To<double>(rows[22]),
					Q1 = To<double>(rows[23]),
					Q2 = To<double>(rows[24]),
					Q3 = To<double>(rows[25])
				});

				// A new track row starts whenever the sorted gauge changes. Gauges 1435, 1000,
				// 1435 sort to 1000, 1435, 1435 and give two tracks. A null gauge sorts first and
				// gets a track with no Gauge set.
				double? prevGauge = -1;
				int trackId = 0;
				foreach (var item in data.OrderBy(r => r.gauge))
				{
					if (item.gauge != prevGauge)
					{
						var trackRow = _trackGeoDataSet.Tracks.NewTracksRow();
						trackRow.FileId = fileId;
						trackRow.Name = "Mephisto";
						if (item.gauge != null)
						{
							trackRow.Gauge = item.gauge.Value;
						}

						_trackGeoDataSet.Tracks.Rows.Add(trackRow);
						// The Id is read only after the row has been added to the table. It links
						// the fixpoint rows that follow.
						trackId = trackRow.Id;
						prevGauge = item.gauge;
					}

					int? fixpointTargetId = null;
					//target data
					if (item.targetD0 != null || item.targetDh != null || item.targetCant != null)
					{
						result = FileStatus.DatenGefunden;
						var fixpointTargetRow = _trackGeoDataSet.FixpointsTarget.NewFixpointsTargetRow();
						fixpointTargetRow.TrackId = trackId;
						fixpointTargetRow.MephNr = item.MephNr;
						if (item.km != null)
						{
							fixpointTargetRow.Km = item.km.Value;
						}
						if (item.targetD0 != null)
						{
							fixpointTargetRow.D0 = item.targetD0.Value;
						}
						if (item.targetDh != null)
						{
							fixpointTargetRow.Dh = item.targetDh.Value;
						}
						if (item.targetCant != null)
						{
							fixpointTargetRow.Cant = item.targetCant.Value;
						}
						if (item.targetGpsLat != null)
						{
							fixpointTargetRow.GPS_LAT = item.targetGpsLat.Value;
						}
						if (item.targetGpsLon != null)
						{
							fixpointTargetRow.GPS_LON = item.targetGpsLon.Value;
						}
						fixpointTargetRow.MeasureMode = item.measureMode;
						string[] text = (item.text ?? string.Empty).Split(new char[] { ';' });

						// Exactly one ';' inside the text splits it into point name and comment.
						// Any other shape keeps the whole text as the point name.
						if (text.Length == 2)
						{
							fixpointTargetRow.PointName = text[0];
							fixpointTargetRow.Comments = text[1];
						}
						else
						{
							fixpointTargetRow.PointName = item.text;
						}
						_trackGeoDataSet.FixpointsTarget.Rows.Add(fixpointTargetRow);
						fixpointTargetId = fixpointTargetRow.Id;
					}

					//actual data
					if (item.actualD0 != null || item.actualDh != null || item.actualCant != null)
					{
						result = FileStatus.DatenGefunden;
						var fixpointActualRow = _trackGeoDataSet.FixpointsActual.NewFixpointsActualRow();
						fixpointActualRow.TrackId = trackId;
						if (fixpointTargetId != null)
						{
							fixpointActualRow.FixpointsTargetId = fixpointTargetId.Value;
						}
						fixpointActualRow.MephNr = item.MephNr;
						if (item.dateModified != null)
						{
							fixpointActualRow.DateModified = item.dateModified.Value;
						}
						if (item.km != null)
						{
							fixpointActualRow.Km = item.km.Value;
						}
						if (item.actualD0 != null)
						{
							fixpointActualRow.D0 = item.actualD0.Value;
						}
						if (item.actualDh != null)
						{
							fixpointActualRow.Dh = item.actualDh.Value;
						}
						if (item.actualCant != null)
						{
							fixpointActualRow.Cant = item.actualCant.Value;
						}
						if (item.actualGpsLat != null)
						{
							fixpointActualRow.GPS_LAT = item.actualGpsLat.Value;
						}
						if (item.actualGpsLon != null)
						{
							fixpointActualRow.GPS_LON = item.actualGpsLon.Value;
						}
						if (item.deviceX != null)
						{
							fixpointActualRow.DeviceX = item.deviceX.Value;
						}
						if (item.deviceY != null)
						{
							fixpointActualRow.DeviceY = item.deviceY.Value;
						}
						if (item.Q != null)
						{
							fixpointActualRow.Q = item.Q.Value;
						}
						if (item.Q1 != null)
						{
							fixpointActualRow.Q1 = item.Q1.Value;
						}
						if (item.Q2 != null)
						{
							fixpointActualRow.Q2 = item.Q2.Value;
						}
						if (item.Q3 != null)
						{
							fixpointActualRow.Q3 = item.Q3.Value;
						}

						fixpointActualRow.MeasureMode = item.measureMode;
						string[] comment = (item.text ?? string.Empty).Split(new char[] { ';' });
						// The actual row takes only the comment part, and only when the text
						// splits into exactly two parts.
						if (comment.Length == 2)
						{
							fixpointActualRow.Comments = comment[1];
						}
						_trackGeoDataSet.FixpointsActual.Rows.Add(fixpointActualRow);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// convert to type
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="date"></param>
		/// <returns></returns>
		private T? To<T>(object date) where T : struct
		{
			// Null and DBNull mean a missing value and become null. Everything else goes through
			// Convert.ChangeType, which parses strings with the current culture, so decimal
			// separators depend on it.
			if (date == null || date == DBNull.Value || date == (object)"")
			{
				return null;
			}
			return (T)Convert.ChangeType(date, typeof(T));
		}
		#endregion

		#region properties
		public string SupportedFormats
		{
			get { return SupportedFormat1; }
		}
		#endregion

		#region public methods
		public bool TryParse(byte[] fileData, string filename, out string error)
		{
			error = string.Empty;

			int fileId;
			FileStatus result;

			try
			{
				//create file reference
				var fileRow = _trackGeoDataSet.Files.NewFilesRow();
				fileRow.Name = filename;
				fileRow.Content = fileData;
				_trackGeoDataSet.Files.Rows.Add(fileRow);
				fileId = fileRow.Id;

				//read csv with Fixpunkt data
				DataTable dt = ReadText(fileData);

				//import fixpunkt data into memory
				result = InsertFixpunkte(fileId, dt);
			}
			catch (Exception e)
			{
				// Only the column mismatch thrown by ReadText gets a user message. Every other
				// failure returns false with an empty error.
				if (e.Message == "ErrorColumnMismatch")
				{
					error = Resources.ErrorColumnMismatch;
				}
				// RejectChanges rolls back every change in the model since the last AcceptChanges,
				// not just the rows added by this call.
				_trackGeoDataSet.RejectChanges();
				return false;
			}

			//if success return true
			if (result == FileStatus.DatenGefunden)
			{
				// Committing makes the imported rows survive later RejectChanges calls from other
				// imports.
				_trackGeoDataSet.AcceptChanges();
				return true;
			}

			//default
			_trackGeoDataSet.RejectChanges();
			return false;
		}

		/// <summary>
		/// Internal result of InsertFixpunkte. DatenGefunden is set once any target or actual
		/// fixpoint row has been created.
		/// </summary>
		private enum FileStatus
		{
			KeineDaten,
			DatenGefunden
		}
		#endregion
	}
}
