/*
 * Checks AudioManager with silent WAV clips written to persistent storage under a folder unique to
 * each test instance. It covers effects found by owner and group, effects that end and call back,
 * music replaced under its key, volume scaling, on/off switches, and a clip taken from a bundle.
 * Clips load and start over frames, so each test runs frames with RunUntil until the player
 * reports PLAYING or the callbacks fire.
 */
using System;
using System.IO;
using System.Text;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class AudioTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder and its clip
        /// urls can't collide with another test's files.
        /// </summary>
        private readonly string _dir = "audio/" + Guid.NewGuid().ToString("N") + "/";

        public AudioTests()
        {
            AppRunner.Start();
        }

        // A silent 8-bit mono PCM WAV of the given length at 1000 Hz.
        private static byte[] Wav(int seconds)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size counts everything after this field: 4 for WAVE, 24 for the fmt chunk
            // and 8 for the data header, which makes 36, plus the data. For 60 s that is 36 +
            // 60000 = 60036.
            w.Write(36 + seconds * 1000);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // The fmt chunk size is 16, and 1 means PCM.
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            // The sample rate and byte rate are both 1000, since one 8-bit mono sample is one
            // byte. So seconds * 1000 bytes last exactly that many seconds.
            w.Write(1000);
            w.Write(1000);
            w.Write((short)1);
            w.Write((short)8);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(seconds * 1000);
            w.Write(new byte[seconds * 1000]);
            return ms.ToArray();
        }

        private string Clip(string name, int seconds = 60)
        {
            // The bytes are always WAV whatever extension the name has, so the .ogg urls below
            // hold WAV data as well.
            ResourceTests.Persist(_dir + name, Wav(seconds));
            return _dir + name;
        }

        [Fact]
        public void AnEffectPlaysForItsOwnerAndGroup()
        {
            string url = Clip("hit.wav");
            AudioItem item = App.audioManager.PlayEffect(url, "r1", "g1", 0.5f, true, null);
            // The clip loads over frames, so the state reaches PLAYING only after some have run.
            AppRunner.RunUntil(() => item.player.state == AudioState.PLAYING);

            Assert.True(item.player.audioSource.isPlaying);
            Assert.NotNull(item.player.audioSource.clip);
            Assert.True(App.audioManager.HasAudiosByGroup("g1"));
            Assert.False(App.audioManager.HasAudiosByGroup("other"));
            // HasAudiosByOwner matches url and owner together, which is why r2 gives false for the
            // same url.
            Assert.True(App.audioManager.HasAudiosByOwner(url, "r1"));
            Assert.False(App.audioManager.HasAudiosByOwner(url, "r2"));
            ((AudioManager)App.audioManager).Stop(item);
        }

        // Two effects at once, so each player's source runs out with the frames.
        [Fact]
        public void EffectsThatEndFreeTheirGroupAndCallBack()
        {
            string a = Clip("short.wav", 1), b = Clip("second.wav", 2);
            int ended = 0;
            // The url serves as the owner too, and each callback counts one ended effect.
            App.audioManager.PlayEffect(a, a, "g2", 1f, true, (item) => ended++);
            App.audioManager.PlayEffect(b, b, "g2", 1f, true, (item) => ended++);
            Assert.True(App.audioManager.HasAudiosByGroup("g2"));
            // The 1 s and 2 s clips end as frames advance time, well inside RunUntil's 10 s limit.
            AppRunner.RunUntil(() => ended == 2);

            // Once both effects have ended, nothing is left in g2.
            Assert.False(App.audioManager.HasAudiosByGroup("g2"));
        }

        [Fact]
        public void MusicReplacesTheMusicUnderItsKey()
        {
            string a = Clip("a.ogg"), b = Clip("b.ogg");
            AudioItem first = App.audioManager.PlayMusic(a, "bg", true, 1f, true, false);
            AppRunner.RunUntil(() => first.player.state == AudioState.PLAYING);
            AudioPlayer firstPlayer = first.player;

            AudioItem second = App.audioManager.PlayMusic(b, "bg", true, 1f, true, false);
            AppRunner.RunUntil(() => second.player.state == AudioState.PLAYING);

            // Starting b under the same key "bg" took the player away from the first item.
            Assert.Null(first.player);
            // Asking again for the url that is playing under the key gives the same item back,
            // while true as the last argument makes a new one.
            Assert.Same(second, App.audioManager.PlayMusic(b, "bg", true, 1f, true, false));
            Assert.NotSame(second, App.audioManager.PlayMusic(b, "bg", true, 1f, true, true));
            App.audioManager.StopMusic("bg");
        }

        [Fact]
        public void VolumesScaleWhatPlaysAndSwitchesStopIt()
        {
            string fx = Clip("fx.wav"), bg = Clip("bg.ogg");
            AudioItem effect = App.audioManager.PlayEffect(fx, "r1", "g1", 0.5f, true, null);
            AudioItem music = App.audioManager.PlayMusic(bg, "bg", true, 0.8f, true, false);
            AppRunner.RunUntil(() => effect.player.state == AudioState.PLAYING && music.player.state == AudioState.PLAYING);
            try
            {
                // A source's volume is the item's volume times the channel volume: 0.5 * 0.5 =
                // 0.25 for the effect, 0.8 * 0.25 = 0.2 for the music.
                App.audioManager.SetEffectVolume(0.5f);
                App.audioManager.SetMusicVolume(0.25f);
                Assert.Equal(0.25f, effect.player.audioSource.volume);
                Assert.Equal(0.2f, music.player.audioSource.volume);

                // Switching effects off stops the effects that are playing and makes PlayEffect
                // return null, while music keeps playing until musicEnabled is turned off.
                App.audioManager.effectEnabled = false;
                Assert.False(App.audioManager.HasAudiosByGroup("g1"));
                Assert.Null(App.audioManager.PlayEffect(fx, "r1", "g1", 1f, true, null));
                Assert.NotNull(music.player);

                App.audioManager.musicEnabled = false;
                Assert.Null(music.player);
            }
            finally
            {
                // The switches and volumes belong to the shared App, so they are put back even
                // when an assert fails, or later tests would start muted.
                App.audioManager.effectEnabled = true;
                App.audioManager.musicEnabled = true;
                App.audioManager.SetEffectVolume(1f);
                App.audioManager.SetMusicVolume(1f);
            }
        }

        [Fact]
        public void AnEffectFromABundlePlaysTheBundlesWav()
        {
            // The bundle is a zip holding one 60 s WAV named hit.wav.
            ResourceTests.Persist(_dir + "hit.ab", AppRunner.Bundle("hit.wav", Wav(60)));
            AudioItem item = App.audioManager.PlayEffect(_dir + "hit.ab", "r1", "g4", 1f, true, null);
            AudioPlayer player = item.player;
            AppRunner.RunUntil(() => player.state == AudioState.PLAYING);

            // A length of 60 shows that the clip came from the WAV inside the bundle.
            Assert.Equal(60f, player.audioSource.clip.length);
            ((AudioManager)App.audioManager).Stop(item);
        }
    }
}
