using System.Collections.Generic;
using GSMConf.Domain;
using ServerKey;
using Microsoft.Extensions.Logging;
using GSMConf.Domain.DebugExpansion;
using GSMConf.Domain.License;
using GSMConf.Domain.License.Models;

namespace GSMConf.Main
{
    /// <summary>
    /// 라이센스 관리 클래스
    /// </summary>
    internal class LicenseFileManager
    {
        /// <summary>
        /// Each operation forwards to exactly one of these collaborators, and this class adds no
        /// checks or state of its own.
        /// </summary>
        private readonly LoaderFileKey _loaderFileKey;
        private readonly WriterFileKey _writerFileKey;
        private readonly LicenseFileSearcher _licenseFileSearcher;
        private readonly BackupRemover _deleterFileKey;
        private readonly BackupLicenseRestorer _restorerBackupLicenseFile;
        private ILogger _logger;

        /// <summary>
        /// Every collaborator is stored as given with no null check, so a null one only fails when
        /// a method that uses it is called.
        /// </summary>
        internal LicenseFileManager(LicenseLogService licenseOperationLog, LoaderFileKey loaderFileKey, WriterFileKey writerFileKey, LicenseFileSearcher licenseFileSearcher, BackupRemover deleterFileKey, BackupLicenseRestorer restorerBackupLicenseFile, ILogger logger)
        {
            _loaderFileKey = loaderFileKey;
            _writerFileKey = writerFileKey;
            _licenseFileSearcher = licenseFileSearcher;
            _deleterFileKey = deleterFileKey;
            _logger = logger;
            _restorerBackupLicenseFile = restorerBackupLicenseFile;
        }
        
        /// <summary>
        /// AG Device에 파일을 로드하는 메서드
        /// </summary>
        /// <param name="fullPath">로드할 파일 경로</param>
        internal JalvoNorServerKey LoadServerKey(string fullPath)
        {
            return _loaderFileKey.Load(fullPath);
        }
        /// <summary>
        /// AG Device에 있는 라이센스 파일에 데이터를 쓰는 메서드
        /// </summary>
        /// <param name="updateByteLicenseKey"></param>
        internal void WriteLicenseKey(UpdateByteLicenseKey updateByteLicenseKey)
        {
            _writerFileKey.SetLicenseFile(updateByteLicenseKey);
        }
        /// <summary>
        /// AG Device에 있는 라이센스 파일에 데이터를 쓰는 메서드
        /// </summary>
        /// <param name="fullPath"></param>
        /// <param name="isUnlimited"></param>
        internal string WriteLicenseFile(string fullPath, bool isUnlimited)
        {
            // Uses the same writer as WriteLicenseKey and returns its string unchanged.
            return _writerFileKey.GenerateFilePathLicense(fullPath, isUnlimited);
        }
        /// <summary>
        /// AG Device에서 라이센스 파일이 있는지 확인 후 있다면 정보를 리스트로 반환하는 메서드
        /// </summary>
        internal List<LicenseFilePath> FindLicenseFiles()
        {
            return _licenseFileSearcher.SearchPathLicenseFiles() ?? new List<LicenseFilePath>();
        }
        /// <summary>
        /// 로컬의 라이센스 백업파일 중 라이센스 번호에 해당하는 파일의 전체 경로를 반환하는 메서드
        /// 라이센스 번호에 해당하는 파일이 없는 경우 파일 전체 경로를 빈 문자열로 반환한다
        /// </summary>
        /// <param name="fileKey">찾고자 하는 라이센스 번호</param>
        internal string FindBackupLicenseFilePath(string fileKey)
        {
            // Uses the same searcher as FindLicenseFiles, called with a key to look up a single
            // backup file.
            return _licenseFileSearcher.SearchBackUpFromFilePath(fileKey);
        }
        /// <summary>
        /// Hands the path to the deleter and returns its DebugMessage unchanged, so any outcome
        /// report comes from that collaborator.
        /// </summary>
        internal DebugMessage DeleteLicenseFile(LicenseFilePath licenseFilePath)
        {
            return _deleterFileKey.RemoveLicenseFile(licenseFilePath);
        }
        /// <summary>
        /// 로컬 경로의 라이센스 백업파일을 AG Device에 업로드 하는 함수
        /// </summary>
        /// <param name="licenseFilePath"></param>
        internal DebugMessage RestoreBackupLicenseFile(LicenseFilePath licenseFilePath)
        {
            return _restorerBackupLicenseFile.RestoreBackupLicense(licenseFilePath);
        }
    }
}
