using System;
using System.Linq;
using Android.Content;
using Com.Galvalia.Android.Rtc.Internal.Service.Persistence;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class PersistenceTests {
		static ISharedPreferences Preferences (string name) => Android.App.Application.Context.GetSharedPreferences (name, FileCreationMode.Private);

		[Fact]
		public void SetsReadsListsAndClearsValues ()
		{
			var store = new DefaultPersistenceService (Preferences ("persistence-" + Guid.NewGuid ()));
			store.SetValue ("user", "alice");
			store.SetValue ("token", "t-1");

			Assert.Equal ("alice", store.GetValue ("user", null));
			Assert.Equal ("t-1", store.GetValue ("token", "none"));
			Assert.Equal ("none", store.GetValue ("missing", "none"));
			Assert.Equal (new [] { "token", "user" }, store.AllKeys.OrderBy (k => k));

			store.Clear ();
			Assert.Empty (store.AllKeys);
			Assert.Null (store.GetValue ("user", null));
		}

		[Fact]
		public void ValuesLiveInTheNamedPreferencesAndNullRemovesThem ()
		{
			var name = "persistence-" + Guid.NewGuid ();
			var first = new DefaultPersistenceService (Preferences (name));
			var second = new DefaultPersistenceService (Preferences (name));
			var other = new DefaultPersistenceService (Preferences (name + "-other"));

			first.SetValue ("device", "d-7");
			Assert.Equal ("d-7", second.GetValue ("device", null));
			Assert.Empty (other.AllKeys);

			second.SetValue ("device", null);
			Assert.Empty (first.AllKeys);
		}
	}
}
