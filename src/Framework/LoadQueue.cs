/*
 * Runs a list of LoadItem objects through App.resourceManager one at a time, starting the next
 * item only when the current one reports completion. Begin resets the index, progress and error,
 * then Next subscribes the queue's handlers to the item and starts loading it. OnItemComplete
 * unsubscribes, advances, reports progress and any error, and calls Next again, so the run moves
 * forward through the chain of completions. Overall progress is the number of finished items plus
 * the current item's fraction, divided by the item count.
 */
using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// Loads its items one after another; with goOnError an item's error does not stop the rest.
    /// </summary>
    public class LoadQueue
    {
        /// <summary>
        /// Index of the item now loading; it equals items.Count once every item is done.
        /// </summary>
        private int _index;
        /// <summary>
        /// Chosen for each run by Load or LoadImmediately and applied to every item in that run.
        /// </summary>
        private bool _immediately;
        private bool _goOnError;

        public LoadQueue(List<LoadItem> items, LoadQueueCallback completeCallback = null, LoadQueueCallback progressCallback = null, LoadQueueCallback errorCallback = null, bool goOnError = true)
        {
            this.items = items;
            this.completeCallback = completeCallback;
            this.progressCallback = progressCallback;
            this.errorCallback = errorCallback;
            _goOnError = goOnError;
        }

        public List<LoadItem> items { get; set; }
        public float progress { get; private set; }
        public string error { get; private set; }
        public LoadItem currentItem { get; private set; }
        public LoadQueueCallback completeCallback { get; set; }
        public LoadQueueCallback progressCallback { get; set; }
        public LoadQueueCallback errorCallback { get; set; }

        public void Load()
        {
            Begin(false);
        }

        public void LoadImmediately()
        {
            Begin(true);
        }

        private void Begin(bool immediately)
        {
            _immediately = immediately;
            _index = 0;
            progress = 0f;
            error = null;
            Next();
        }

        private void Next()
        {
            // An empty list completes at once with progress 1, and nothing is divided by the zero
            // count.
            if (_index >= items.Count)
            {
                currentItem = null;
                progress = 1f;
                if (completeCallback != null)
                {
                    completeCallback(this);
                }
                return;
            }
            LoadItem item = items[_index];
            // Attached with +=, so any callbacks the item already had stay in place and run as
            // well.
            item.completeCallback += OnItemComplete;
            item.progressCallback += OnItemProgress;
            currentItem = item;
            if (_immediately)
            {
                App.resourceManager.LoadImmediately(item);
            }
            else
            {
                App.resourceManager.Load(item);
            }
        }

        private void OnItemProgress(LoadItem item)
        {
            // For example, with 4 items and the second (index 1) half loaded, progress is (1 +
            // 0.5) / 4 = 0.375.
            progress = (_index + item.progress) / items.Count;
            if (progressCallback != null)
            {
                progressCallback(this);
            }
        }

        /// <summary>
        /// The manager may hand the callbacks to an item already loading the same url.
        /// </summary>
        private void OnItemComplete(LoadItem item)
        {
            // Removing a handler that is not attached does nothing, so this loop also works when
            // item and currentItem are the same object.
            foreach (LoadItem it in new LoadItem[] { item, currentItem })
            {
                it.completeCallback -= OnItemComplete;
                it.progressCallback -= OnItemProgress;
            }
            _index++;
            // Progress is reported before the error callback, so a failed item still counts as
            // done; after 3 of 4 items it is 0.75.
            progress = (float)_index / items.Count;
            if (progressCallback != null)
            {
                progressCallback(this);
            }
            if (item.error != null)
            {
                error = item.error;
                if (errorCallback != null)
                {
                    errorCallback(this);
                }
                // Without goOnError, the run stops here: completeCallback never fires and
                // currentItem stays on the failed item.
                if (!_goOnError)
                {
                    return;
                }
            }
            // The next load starts inside this completion handler, so an item that completes
            // synchronously nests the calls on the stack.
            Next();
        }
    }
}
