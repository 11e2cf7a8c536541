/*
 * Shows "what's new" PDF documents in a viewer. On load it reads the stored resource list, keys
 * each item by a display name built from its version, fills the combo in version order and selects
 * the newest entry. Selecting an entry writes that resource's bytes to a PDF in the slider folder
 * under app data and opens it. DownloadAndOpen instead fetches a PDF from a URL into the same
 * folder. Links clicked inside a PDF open pages of the local help file, and the viewer's context
 * menu is emptied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using GlobalProjectParameter;
using GlobalProjectParameter.ResourcesUpdate;
using GSMConf.CustomControl;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using CancelEventArgs = System.ComponentModel.CancelEventArgs;

namespace GSMConf
{
	public partial class WhatNewForm : XtraForm
	{
		/// <summary>
		///     Форма с новшествами, фичами, полезностями нашего ПО
		/// </summary>
		private readonly MainForm _mainForm;
		/// <summary>
		/// Set only by the constructor that takes MainForm; Load also relies on _mainForm for size
		/// and position.
		/// </summary>
		private readonly string _pathSlider;
		private ResourceStorage _resourceStorage;
		/// <summary>
		/// Maps display name to resource; it stays null until Load finds items, which the selection
		/// handler checks.
		/// </summary>
		private Dictionary<string, ResourceSimpleProperty> _whatNewNames;

		public WhatNewForm()
		{
			InitializeComponent();
		}

		public WhatNewForm(MainForm main) : this()
		{
			_mainForm = main;
			_pathSlider = Session.StoragePath.appDataDir + @"\slider";
		}

		private void AboutForm_Load(object sender, EventArgs e)
		{
			Text = ResourceTextUI.WhatNewForm_AboutForm_Load_Title;
			if (!Directory.Exists(_pathSlider)) Directory.CreateDirectory(_pathSlider);

			_resourceStorage = ResourcePropertyKeeper.LoadResourceData();
			if (_resourceStorage.WhatNewResource.WhatNewItems.Count == 0)
			{
				MainForm.logger.LogWarning(ResourceTextUI.WhatNewForm_AboutForm_Load_NoneWhatNew);
				return;
			}

			// Items sharing a major version map to the same name, and ToDictionary throws on such
			// duplicate keys.
			_whatNewNames = _resourceStorage.WhatNewResource.WhatNewItems.ToDictionary(x => GetNameWhatNew(x.Version), y => y);

			if (Session.ApplicationParameter.TypeConfigurator == TypeConf.turkish)
			{
				// For the turkish configurator the entry for major version 16 is dropped; Remove
				// does nothing if it is absent.
				var key = GetNameWhatNew(new Version(16, 1));
				_whatNewNames.Remove(key);
			}

			// Sorted by version, so the last index is the newest entry.
			var newItems = _whatNewNames.OrderBy(x => x.Value.Version).Select(x => x.Key).ToArray();
			cmbVersions.Properties.Items.AddRange(newItems);
			Width = _mainForm.Width;
			Height = _mainForm.Height;
			Location = _mainForm.Location;
			// Setting the index raises SelectedIndexChanged, which loads the PDF for the newest
			// entry.
			cmbVersions.SelectedIndex = _whatNewNames.Count - 1;
		}

		private static string GetNameWhatNew(Version version)
		{
			return $"5.0.1.{version.Major}";
		}

		private void cmbVersions_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_whatNewNames == null || _whatNewNames.Keys.Count == 0) return;

			try
			{
				if (!_whatNewNames.ContainsKey(cmbVersions.Text))
				{
					MainForm.logger.LogWarning(ResourceTextUI.WhatNewForm_cmbVersions_SelectedIndexChanged_absent, cmbVersions.Text);
					MainForm.logger.LogDebug(@"Отсутствует выбранная версия ""Что нового"" {whatNew} {allWhatNew}", cmbVersions.Text,
						string.Join(", ", _whatNewNames.Keys));
					return;
				}

				// Each selection rewrites this file, replacing any earlier copy.
				var newFilePath = _pathSlider + @"\" + cmbVersions.Text + ".pdf";
				var resource = _whatNewNames[cmbVersions.Text];
				var fileByte = GlobalStorageResources.LoadWhatNewResource(_resourceStorage.WhatNewResource, resource);
				File.WriteAllBytes(newFilePath, fileByte);

				pdfViewer1.LoadDocument(newFilePath);
			}
			catch (Exception exception)
			{
				// Failures are only logged at debug level, and the viewer keeps the document it
				// already had.
				MainForm.logger.LogDebug(exception, nameof(cmbVersions_SelectedIndexChanged));
			}
		}

		public void HideSelectItem()
		{
			tpMain.SetRowVisible(tpSelected, false);
		}


		public void DownloadAndOpen(string url)
		{
			try
			{
				var pathPdf = Download(url);
				// Bad URLs and network errors land in the catch below, so only a completed
				// download is opened.
				if (File.Exists(pathPdf)) pdfViewer1.LoadDocument(pathPdf);
			}
			catch (Exception exception)
			{
				MainForm.logger.LogWarning(ResourceTextUI.WhatNewForm_DownloadAndOpen_Exception, url, exception.Message);
				MainForm.logger.LogDebug(ResourceTextUI.WhatNewForm_DownloadAndOpen_Exception, url, exception.Message);
			}
		}

		private string Download(string url)
		{
			var uri = new Uri(url);
			// The file is named after the last URL segment, so ".../docs/news.pdf" is saved as
			// news.pdf in the slider folder, replacing any file of that name.
			var localPathToFile = Path.Combine(_pathSlider, uri.Segments.Last());

			using (var client = new WebClient())
			{
				client.DownloadFile(uri, localPathToFile);
			}

			return localPathToFile;
		}

		private void pdfViewer1_UriOpening(object sender, PdfUriOpeningEventArgs e)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(e.Uri?.AbsoluteUri))
				{
					// Only the last path segment is kept and used as the page inside the compiled
					// help file, so ".../page.htm" opens "page.htm".
					var pageString = e.Uri.AbsoluteUri.Split('/').LastOrDefault();

					Help.ShowHelp(this, Session.StoragePath.helpPath, $"mk:@MSITStore:{Session.StoragePath.helpPath}::/{pageString}");
				}

				// Cancelling stops the viewer from opening the link itself; if ShowHelp throws,
				// this line is skipped.
				e.Cancel = true;
			}
			catch (Exception exception)
			{
				MainForm.logger.LogWarning(ResourceTextUI.WhatNewForm_pdfViewer1_UriOpening_Exception, e?.Uri?.AbsoluteUri, exception.Message);
				MainForm.logger.LogDebug(exception, ResourceTextUI.WhatNewForm_pdfViewer1_UriOpening_Exception, e?.Uri?.AbsoluteUri,
					exception.Message);
			}
		}

		private void pdfViewer1_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
		{
			// Removing all item links leaves the viewer's context menu empty.
			e.ItemLinks.Clear();
		}
	}
}
