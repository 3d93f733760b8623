/*
 * Keeps the user's storage accounts as XML in a per-user, per-assembly isolated store. Each read
 * of UserConfiguration reloads the file and replaces the cached _userConfiguration, which
 * AddAccount, DeleteAccount and Save then work on. The property has to be read once before those
 * methods are used, and changes have to be saved before it is read again or they are replaced. A
 * missing or empty file yields a configuration with an empty account list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.WindowsAzure.Storage;

namespace BlobBrowser
{
    using BlobBrowser.Model;
    static class UserConfigurationManager
    {
        private static UserConfiguration _userConfiguration;
        public static UserConfiguration UserConfiguration
        {
            get
            {
                //load from the isoloated storage
                _userConfiguration = LoadFromXml();
                return _userConfiguration;
            }
        }

        /// <summary>
        /// Throws ApplicationException when the key is empty or CloudStorageUtils.TryParse cannot
        /// build a storage account from the account.
        /// </summary>
        public static void CheckAccount(Account account)
        {
            CloudStorageAccount storageAccount;
            // The library takes an empty key as a shared key that can sign nothing.
            if(string.IsNullOrEmpty(account.Key) || !CloudStorageUtils.TryParse(account, out storageAccount))
            {
                throw new ApplicationException("The account is invalid.");
            }
        }
        public static void AddAccount(Account account)
        {
            CheckAccount(account);
            // Every add assigns a new Guid, and the list does not check for duplicates.
            account.Id = Guid.NewGuid();
            _userConfiguration.Accounts.Add(account);
        }
        public static void DeleteAccount(Account account)
        {
            // Contains and Remove compare accounts with Account's Equals.
            if(_userConfiguration.Accounts.Contains(account))
            {
                _userConfiguration.Accounts.Remove(account);
            }
        }
        public static void Save()
        {
            SaveToXml();
        }
        private static void SaveToXml()
        {
            using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                // FileMode.Create truncates any existing file, so the whole XML is rewritten.
                using (IsolatedStorageFileStream isoStream = isoFile.OpenFile(Constants.ConfigXml, FileMode.Create, FileAccess.Write))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(UserConfiguration));
                    serializer.Serialize(isoStream, _userConfiguration);
                    isoStream.Flush();
                }
            }
        }
        private static UserConfiguration LoadFromXml()
        {
            UserConfiguration configuration = null;
            using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                // On first run OpenOrCreate leaves an empty file, and the length check turns that
                // into a default configuration.
                using (IsolatedStorageFileStream isoStream = isoFile.OpenFile(Constants.ConfigXml, FileMode.OpenOrCreate, FileAccess.Read))
                {
                    if (isoStream.Length > 0)
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(UserConfiguration));
                        // DTDs are refused and no resolver is set, so the reader fetches no
                        // external entities.
                        XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                        using (XmlReader reader = XmlReader.Create(isoStream, settings))
                        {
                            configuration = serializer.Deserialize(reader) as UserConfiguration;
                        }
                    }
                }
            }
            if (configuration == null)
            {
                configuration = new UserConfiguration();
            }
            // Covers XML that holds no account list, where Accounts can come back null.
            if (configuration.Accounts == null)
            {
                configuration.Accounts = new List<Account>();
            }
            return configuration;

        }
    }
}
