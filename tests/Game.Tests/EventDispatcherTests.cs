/*
 * Tests the event listener calls on App.sceneManager, where listeners are keyed by event name and
 * OnPing collects each event's data. The constructor starts the app before each test.
 */
using System.Collections.Generic;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class EventDispatcherTests
    {
        private List<object> _received = new List<object>();

        public EventDispatcherTests()
        {
            AppRunner.Start();
        }

        private void OnPing(EventArguments e)
        {
            _received.Add(e.data);
        }

        [Fact]
        public void AddDispatchRemove()
        {
            App.sceneManager.AddEventListener("ping", OnPing);
            App.sceneManager.AddEventListener("ping", OnPing);
            Assert.True(App.sceneManager.HasEventListener("ping", OnPing));
            // DispatchEvent returns true while a listener exists. After one remove it returns
            // false, and the data holds only 1, so adding the same handler twice kept one entry.
            Assert.True(App.sceneManager.DispatchEvent(new EventArguments("ping", 1)));
            App.sceneManager.RemoveEventListener("ping", OnPing);
            Assert.False(App.sceneManager.DispatchEvent(new EventArguments("ping", 2)));
            Assert.Equal(new object[] { 1 }, _received);
        }

        [Fact]
        public void ListenerRemovingItselfDoesNotSkipOthers()
        {
            EventDelegate once = null;
            // once starts as null so the lambda can refer to itself when it removes itself.
            once = (e) => App.sceneManager.RemoveEventListener("tick", once);
            App.sceneManager.AddEventListener("tick", once);
            App.sceneManager.AddEventListener("tick", OnPing);
            App.sceneManager.DispatchEvent(new EventArguments("tick", "a"));
            App.sceneManager.DispatchEvent(new EventArguments("tick", "b"));
            App.sceneManager.RemoveEventListeners("tick");
            Assert.False(App.sceneManager.HasEventListener("tick"));
            // OnPing gets both events, so the listener that removed itself in the first dispatch
            // did not skip it.
            Assert.Equal(new object[] { "a", "b" }, _received);
        }
    }
}
