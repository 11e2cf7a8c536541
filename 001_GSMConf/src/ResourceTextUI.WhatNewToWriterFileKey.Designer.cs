namespace GSMConf
{
	internal partial class ResourceTextUI {

		/// <summary>
		///   Ищет локализованную строку, похожую на Не могу обработать отсутствие в интернете....
		/// </summary>
		internal static string WhatNewForm_cmbVersions_SelectedIndexChanged_absent {
			get {
				return ResourceManager.GetString("WhatNewForm_cmbVersions_SelectedIndexChanged_absent", resourceCulture);
			}
		}


		/// <summary>
		///   Ищет локализованную строку, похожую на Не удается скачать данные.
		///   Пожалуйста, проверьте подключение к интернету....
		/// </summary>
		internal static string WhatNewForm_DownloadAndOpen_Exception {
			get {
				return ResourceManager.GetString("WhatNewForm_DownloadAndOpen_Exception", resourceCulture);
			}
		}

		/// <summary>
		///   Ищет локализованную строку, похожую на Невозможно открыть по указанной ссылке. .
		/// </summary>
		internal static string WhatNewForm_pdfViewer1_UriOpening_Exception {
			get {
				return ResourceManager.GetString("WhatNewForm_pdfViewer1_UriOpening_Exception", resourceCulture);
			}
		}

		/// <summary>
		///   Ищет локализованную строку, похожую на Невозможно создать папку для файла ключа, проверьте права доступа....
		/// </summary>
		internal static string WriterFileKey_GenerateFilePath_ImpossibleCreate {
			get {
				return ResourceManager.GetString("WriterFileKey_GenerateFilePath_ImpossibleCreate", resourceCulture);
			}
		}

		/// <summary>
		///   Ищет локализованную строку, похожую на Файл лицензии создан ранее. Невозможно изменить существующий файл....
		/// </summary>
		internal static string WriterFileKey_SetLicenseFile_FileExists {
			get {
				return ResourceManager.GetString("WriterFileKey_SetLicenseFile_FileExists", resourceCulture);
			}
		}
	}
}
