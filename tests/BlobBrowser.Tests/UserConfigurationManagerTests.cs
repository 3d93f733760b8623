/*
 * Checks that UserConfigurationManager refuses invalid accounts, stores accounts on Save so a
 * later read of UserConfiguration returns them, and keeps nothing that was not saved. The
 * constructor gives each test a fresh configuration. The tests read UserConfiguration again after
 * Save and after an unsaved change, which shows it reflects the saved state and not pending
 * changes.
 */
using System;
using BlobBrowser.Model;
using Xunit;

namespace BlobBrowser.Tests
{
    public class UserConfigurationManagerTests
    {
        public UserConfigurationManagerTests()
        {
            StandIn.UseFreshConfiguration();
        }

        /// <summary>
        /// Each case breaks one rule: an empty name, an empty key, or a key that is not base64.
        /// </summary>
        [Theory]
        [InlineData("", "a2V5")]
        [InlineData("standin1", "")]
        [InlineData("standin1", "not base64!")]
        public void InvalidAccountIsRefusedAndNotAdded(string name, string key)
        {
            var configuration = UserConfigurationManager.UserConfiguration;
            var account = new Account { Name = name, Key = key };

            // The refusal is an ApplicationException with a fixed message.
            var error = Assert.Throws<ApplicationException>(() => UserConfigurationManager.AddAccount(account));

            Assert.Equal("The account is invalid.", error.Message);
            // The configuration read before the call still holds no accounts.
            Assert.Empty(configuration.Accounts);
        }

        [Fact]
        public void SavedAccountIsReadBackAndDeletedAccountStaysGone()
        {
            var first = StandIn.Account(1);
            first.DisplayName = "First";
            first.UserHttps = true;
            var second = StandIn.Account(2);
            Assert.Empty(UserConfigurationManager.UserConfiguration.Accounts);
            UserConfigurationManager.AddAccount(first);
            UserConfigurationManager.AddAccount(second);
            UserConfigurationManager.Save();

            // Accounts come back in the order they were added, and every field, including both
            // endpoint flags, survives the round trip.
            var loaded = UserConfigurationManager.UserConfiguration.Accounts;
            Assert.Equal(2, loaded.Count);
            Assert.Equal(first.Id, loaded[0].Id);
            Assert.Equal(first.Name, loaded[0].Name);
            Assert.Equal(first.Key, loaded[0].Key);
            Assert.Equal("First", loaded[0].DisplayName);
            Assert.True(loaded[0].UserHttps);
            Assert.False(loaded[0].UseChinaEndpoint);

            // The account passed is the loaded copy, not the object that was added.
            UserConfigurationManager.DeleteAccount(loaded[0]);
            UserConfigurationManager.Save();

            var reloaded = UserConfigurationManager.UserConfiguration.Accounts;
            Assert.Single(reloaded);
            Assert.Equal(second.Id, reloaded[0].Id);
        }

        [Fact]
        public void ChangesWithoutSaveAreNotKept()
        {
            UserConfigurationManager.AddAccount(StandIn.Account(1));

            // Adding without Save leaves UserConfiguration empty, so a read returns the saved
            // state only.
            Assert.Empty(UserConfigurationManager.UserConfiguration.Accounts);
        }
    }
}
