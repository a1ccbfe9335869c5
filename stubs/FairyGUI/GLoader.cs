// Stand-in for FairyGUI's GLoader: a loader of art; an external url goes to LoadExternal, whose hooks show the texture or the failure (logged, as there is no error sign to draw) and free the texture it let go.
using UnityEngine;

namespace FairyGUI
{
    public class GLoader : GObject
    {
        private string _url;

        public string url
        {
            get { return _url; }
            set
            {
                if (_url == value)
                {
                    return;
                }
                _url = value;
                ClearContent();
                if (!string.IsNullOrEmpty(_url))
                {
                    LoadExternal();
                }
            }
        }

        public NTexture texture { get; private set; }

        // FairyGUI reads the url from the player's Resources, and the player has none.
        protected virtual void LoadExternal()
        {
            onExternalLoadFailed();
        }

        protected void onExternalLoadSuccess(NTexture texture)
        {
            this.texture = texture;
        }

        protected void onExternalLoadFailed()
        {
            Debug.LogWarning("GLoader: failed to load " + _url);
        }

        // The external texture shown is handed back before another url is shown and when the loader goes.
        protected virtual void FreeExternal(NTexture texture)
        {
        }

        private void ClearContent()
        {
            if (texture != null)
            {
                FreeExternal(texture);
                texture = null;
            }
        }

        public override void Dispose()
        {
            ClearContent();
            base.Dispose();
        }
    }
}
