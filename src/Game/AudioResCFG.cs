/*
 * Extends AudioResCFG_Generate with a cached asset-bundle path built from the audio folder and the
 * file name, and with a volume scaled from percent to a float.
 */
namespace Game
{
    public class AudioResCFG : AudioResCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new AudioResCFG();
        }
        private string _audioUrl;
        public string audioUrl
        {
            get
            {
                if (_audioUrl == null)
                {
                    _audioUrl = Framework.App.pathManager.audio + this._FileName + ".ab";
                }
                return _audioUrl;
            }
        }

        public float volumeFloat
        {
            get
            {
                // A volume of 0 or less is treated as full volume 1; otherwise 50 gives 0.5, and
                // values above 100 are not capped.
                if (_Volume <= 0)
                {
                    return 1;
                }
                return _Volume / 100.0f;
            }
        }
    }
}
