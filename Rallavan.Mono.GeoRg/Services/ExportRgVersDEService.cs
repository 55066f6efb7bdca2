/*
 * Reads an existing RG text file, copies it line by line, and appends actual measurement values
 * from the track-geometry model to the tab-delimited rows that follow an "F" header line. The
 * result is written to a new timestamped file next to the input. Target fixpoints of up to three
 * tracks from selected files are left-joined with their actual fixpoints, and the Nth matching row
 * receives the Nth entry. Row counts in the header and in the file must both equal the number of
 * entries. Failures return false, with a resource message in the out parameter where one was set.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.GeoRg.Properties;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.GeoRg.Services
{
	[Export(typeof(IExportMeasureFileService))]
	[Export(typeof(IExportMeasureFileServiceMephisto1))]
	internal class ExportRgVersDEService : IExportMeasureFileServiceMephisto1, IExportMeasureFileService
	{
		private const string SupportedFormat1 = "RG Version D/E Datei|*.rg";
		private IModelRepositoryTrackGeoService _trackGeoService;
		/// <summary>
		/// This model reference is captured once in the constructor and reused by every export.
		/// </summary>
		private TrackGeoModel _trackGeoDataSet;
		private NumberFormatInfo _format;

		[ImportingConstructor]
		public ExportRgVersDEService(IModelRepositoryTrackGeoService trackGeoService)
		{
			_trackGeoService = trackGeoService;
			_trackGeoDataSet = _trackGeoService.Model;
			// The explicit separators keep the numeric output independent of the current culture.
			_format = new NumberFormatInfo();
			_format.NumberGroupSeparator = ",";
			_format.NumberDecimalSeparator = ".";
		}

		public string SupportedFormats
		{
			get { return SupportedFormat1; }
		}

		public bool TryExportSelected(string filename, out string error)
		{
			error = string.Empty;

			try
			{
				var rgDateiFolgezeilen = new StringBuilder();

				if (!File.Exists(filename))
				{
					error = Resources.ErrorFileDoesntExist;
					throw new InvalidOperationException();
				}

				// Collects the ids of the tracks whose file is marked selected.
				var trackIds = _trackGeoDataSet.Files
					.Join(_trackGeoDataSet.Tracks, f => f.Id, t => t.FileId, (f, t) => new { f, t })
					.Where(f => f.f.Selected)
					.Select(f => f.t.Id).ToArray();

				var count = trackIds.Count();
				// If no track is selected, this index throws, and the method returns false with an
				// empty error.
				var id0 = trackIds[0];
				// Unused slots repeat the first id, so the filter never matches a foreign track.
				// For example, with two tracks, id2 equals id0.
				var id1 = trackIds[0];
				var id2 = trackIds[0];

				if (count > 1)
					id1 = trackIds[1];
				if (count > 2)
					id2 = trackIds[2];

				// Each target fixpoint is paired with each actual fixpoint that points to it, or
				// with null if there is none. Missing values become empty strings. Dh is negated,
				// and cant is scaled by 1000, so 0.012 becomes "12". The query is deferred, so
				// each ElementAt below re-enumerates it.
				var actDataListe = (from fp in _trackGeoDataSet.FixpointsTarget
									from fa in _trackGeoDataSet.FixpointsActual
										.Where(fa => !fa.IsFixpointsTargetIdNull() && fa.FixpointsTargetId == fp.Id)
										.DefaultIfEmpty()
									select new { fp, fa })
					.Where(f => f.fp.TrackId == id0 || f.fp.TrackId == id1 || f.fp.TrackId == id2)
					.Select(f => new
				{
					actualD0 = f.fa == null || f.fa.IsD0Null() ? "" : (f.fa.D0).ToString("F4", _format),
					actualDh = f.fa == null || f.fa.IsDhNull() ? "" : (f.fa.Dh*(-1)).ToString("F4", _format),
					actualCant = f.fa == null || f.fa.IsCantNull() ? "" : (f.fa.Cant*1000).ToString("F0", _format),
					actualComment = f.fa == null || f.fa.IsCommentsNull() ? "" : f.fa.Comments
				});

				var actDataCount = actDataListe.Count();

				using (var rgDateiStreamReader = new StreamReader(filename, Encoding.Latin1))
				{
					string line;
					bool foundFolgezeilen = false;
					bool oldFormatFolgezeilen = false;
					int numLines = 0;
					int numLinesMatched = 0;

					while ((line = rgDateiStreamReader.ReadLine()) != null)
					{
						// The second tab field of the header is the expected row count. The ">F"
						// variant also inserts "\tMesure" before the values.
						if (line.StartsWith("F\t") || line.StartsWith(">F\t"))
						{
							foundFolgezeilen = true;
							rgDateiFolgezeilen.AppendLine(line);
							numLines = Convert.ToInt32(line.Split('\t')[1]);

							if (numLines != actDataCount)
							{
								error = Resources.ErrorRowsDontMatch;
								throw new InvalidOperationException();
							}

							if (line.StartsWith(">F\t"))
							{
								oldFormatFolgezeilen = true;
							}
						}
						else if (foundFolgezeilen && numLinesMatched < numLines &&
								 line.Contains('\t')) //only set measurements for raws with tab delimiters
						{

							// Every such row consumes one entry. Values are appended only when D0
							// is present; otherwise the row is copied unchanged.
							rgDateiFolgezeilen.Append(line);

							if (actDataListe.ElementAt(numLinesMatched).actualD0 != "")
							{
								if (oldFormatFolgezeilen)
									rgDateiFolgezeilen.Append("\tMesure");

								rgDateiFolgezeilen.Append('\t');
								rgDateiFolgezeilen.Append(actDataListe.ElementAt(numLinesMatched).actualD0);

								rgDateiFolgezeilen.Append('\t');
								rgDateiFolgezeilen.Append(actDataListe.ElementAt(numLinesMatched).actualDh);

								rgDateiFolgezeilen.Append('\t');
								rgDateiFolgezeilen.Append(actDataListe.ElementAt(numLinesMatched).actualCant);

								rgDateiFolgezeilen.Append('\t');
								rgDateiFolgezeilen.Append(actDataListe.ElementAt(numLinesMatched).actualComment);
							}

							rgDateiFolgezeilen.AppendLine();
							numLinesMatched++;
						}
						else
						{
							rgDateiFolgezeilen.AppendLine(line);
						}
					}

					// Fewer tab-delimited rows than entries also fails here.
					if (numLinesMatched != actDataCount) //passt nicht, falls ein File nicht angegeben ist
					{
						error = Resources.ErrorRowsDontMatch;
						throw new InvalidOperationException();
					}
				}

				// For example, "a.rg" becomes "a-" plus a timestamp plus ".rg". OpenOrCreate does
				// not truncate an existing file.
				using (
					var streamSave =
						new FileStream(
						Path.GetDirectoryName(filename) + Path.DirectorySeparatorChar +
						Path.GetFileNameWithoutExtension(filename) + string.Format("-{0:yyyMMdd-HHmmss}", DateTime.Now) + Path.GetExtension(filename),
						FileMode.OpenOrCreate,FileAccess.Write))
				{

					var streamWriter = new StreamWriter(streamSave, Encoding.Latin1);
					streamWriter.Write(rgDateiFolgezeilen);
					streamWriter.Close();
					streamSave.Close();
				}

				return true;
			}
			catch
			{
				// Deliberate throws land here too, which leaves the error text that was set just
				// before them.
				return false;
			}
		}
	}
}
