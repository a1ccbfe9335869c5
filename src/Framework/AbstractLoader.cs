/*
 * Base for loaders that run as coroutines on App.inst.behaviour. Start clears the error, marks the
 * loader STARTED, fires startCallback and runs the subclass's Load. Fetch, Complete and Fail are
 * the helpers Load can use: Complete stores the result and builds the asset, Fail records the
 * error, and both set state and fire callbacks. OnPoolReset stops a running load and clears every
 * field and callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    public abstract class AbstractLoader : ILoader, IPooledObject
    {
        private IEnumerator _routine;
        protected byte[] _bytes;

        /// <summary>
        /// Static, so one timeout in seconds applies to every loader.
        /// </summary>
        public static float loadTimeOut { get; set; } = 30f;

        public string urlRelative { get; set; }
        public LoadType type { get; set; }
        public Dictionary<string, object> loadParams { get; set; } = new Dictionary<string, object>();
        public LoadStats stats { get; set; } = new LoadStats();
        public LoadState state { get; set; }
        public object data { get; set; }
        public IAsset asset { get; set; }
        public string error { get; set; }
        public Action<ILoader> startCallback { get; set; }
        public Action<ILoader> stopCallback { get; set; }
        public Action<ILoader> completeCallback { get; set; }
        public Action<ILoader> errorCallback { get; set; }
        public Action<ILoader> progressCallback { get; set; }

        /// <summary>
        /// A relative url reads the persistent copy when there is one, else the server's.
        /// </summary>
        public string urlAbsolute
        {
            get
            {
                // Any string containing a scheme separator is returned unchanged; the file check
                // runs on each read, so the result changes once a persistent copy exists.
                if (urlRelative.Contains("://"))
                {
                    return urlRelative;
                }
                if (App.fileManager.FileExistsPersistent(urlRelative))
                {
                    return App.pathManager.persistentDataPathWWW + urlRelative;
                }
                return App.pathManager.externalPath + urlRelative;
            }
        }

        public void Start(string url)
        {
            urlRelative = url;
            Start();
        }

        public void Start()
        {
            error = null;
            stats.Start();
            state = LoadState.STARTED;
            if (startCallback != null)
            {
                startCallback(this);
            }
            _routine = Load();
            // Unity runs a coroutine up to its first yield inside StartCoroutine, so a Load that
            // finishes without yielding fires its callbacks before Start returns.
            App.inst.behaviour.StartCoroutine(_routine);
        }

        public void Stop()
        {
            // Only a running load can be stopped; after Complete or Fail the state has moved on,
            // so Stop does nothing and stopCallback is not fired.
            if (state != LoadState.STARTED)
            {
                return;
            }
            App.inst.behaviour.StopCoroutine(_routine);
            state = LoadState.STOPED;
            if (stopCallback != null)
            {
                stopCallback(this);
            }
        }

        public void SetParam(string name, object value)
        {
            loadParams[name] = value;
        }

        public object GetParam(string name)
        {
            object value;
            loadParams.TryGetValue(name, out value);
            return value;
        }

        public void AddParam(LoadParam param)
        {
            SetParam(param.id, param.value);
        }

        protected abstract IEnumerator Load();

        /// <summary>
        /// Waits for the download, reporting progress; past loadTimeOut seconds the load fails.
        /// </summary>
        protected IEnumerator Fetch(WWW www)
        {
            // realtimeSinceStartup ignores time scale, so the timeout counts wall-clock seconds
            // from this call, not from Start.
            float start = Time.realtimeSinceStartup;
            while (!www.isDone)
            {
                if (Time.realtimeSinceStartup - start > loadTimeOut)
                {
                    Fail("timeout: " + www.url);
                    // yield break ends only this enumerator; a Load that yields on Fetch resumes
                    // with state already FAILED and should check it before going on.
                    yield break;
                }
                stats.Update(www.progress);
                if (progressCallback != null)
                {
                    progressCallback(this);
                }
                yield return null;
            }
            // Reached once the download is done; a non-empty error fails the load, while success
            // leaves completion to the caller.
            if (!string.IsNullOrEmpty(www.error))
            {
                Fail(www.error);
            }
        }

        protected virtual IAsset CreateAsset()
        {
            return AssetFactory.CreateAsset(type, data, null, _bytes);
        }

        protected void Complete(object result, byte[] bytes)
        {
            // data and _bytes are set first because the default CreateAsset builds the asset from
            // them.
            data = result;
            _bytes = bytes;
            asset = CreateAsset();
            asset.url = urlRelative;
            stats.Done();
            state = LoadState.LOADED;
            // Progress is reported once more after stats.Done and before completeCallback.
            if (progressCallback != null)
            {
                progressCallback(this);
            }
            if (completeCallback != null)
            {
                completeCallback(this);
            }
        }

        protected void Fail(string message)
        {
            error = message;
            state = LoadState.FAILED;
            if (errorCallback != null)
            {
                errorCallback(this);
            }
        }

        public void Dispose()
        {
            OnPoolReset();
        }

        public void OnPoolGet()
        {
        }

        public virtual void OnPoolReset()
        {
            // Stop runs while the callbacks are still set, so a running load fires stopCallback
            // before they are cleared.
            Stop();
            urlRelative = null;
            loadParams.Clear();
            stats.Reset();
            // State is set to STOPED even when Stop returned early, so a reset loader always
            // starts from the same state.
            state = LoadState.STOPED;
            data = null;
            asset = null;
            error = null;
            _bytes = null;
            _routine = null;
            startCallback = null;
            stopCallback = null;
            completeCallback = null;
            errorCallback = null;
            progressCallback = null;
        }

        public void OnPoolDispose()
        {
            Dispose();
        }
    }
}
