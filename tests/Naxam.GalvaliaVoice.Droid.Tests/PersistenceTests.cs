/*
 * Stores, reads, lists, removes and clears string values in a persistence service backed by
 * Android shared preferences.
 */
using System;
using System.Linq;
using Android.Content;
using Com.Galvalia.Android.Rtc.Internal.Service.Persistence;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class PersistenceTests {
		[Fact]
		public void SetsReadsListsAndClearsValues ()
		{
			// A unique preferences name keeps values from other runs out of the test.
			var store = new DefaultPersistenceService (Android.App.Application.Context.GetSharedPreferences ("persistence-" + Guid.NewGuid (), FileCreationMode.Private));
			store.SetValue ("user", "alice");
			store.SetValue ("token", "t-1");

			Assert.Equal ("alice", store.GetValue ("user", null));
			// A key that was never set gives back the default passed to GetValue.
			Assert.Equal ("none", store.GetValue ("missing", "none"));
			Assert.Equal (new [] { "token", "user" }, store.AllKeys.OrderBy (k => k));

			// Setting null removes the key: it falls back to the default and drops out of AllKeys.
			store.SetValue ("token", null);
			Assert.Equal ("none", store.GetValue ("token", "none"));
			Assert.Equal (new [] { "user" }, store.AllKeys);

			store.Clear ();
			Assert.Empty (store.AllKeys);
		}
	}
}
