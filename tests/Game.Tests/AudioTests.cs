using System;
using Framework;
using Xunit;

namespace Game.Tests
{
    [Collection("App")]
    public class AudioTests
    {
        private readonly string _dir = "audio/" + Guid.NewGuid().ToString("N") + "/";

        public AudioTests()
        {
            ResourceTests.StartApp();
        }

        private string Clip(string name)
        {
            ResourceTests.Persist(_dir + name, new byte[64]);
            return _dir + name;
        }

        [Fact]
        public void AnEffectPlaysForItsOwnerAndGroup()
        {
            string url = Clip("hit.wav");
            AudioItem item = App.audioManager.PlayEffect(url, "r1", "g1", 0.5f, true, null);
            ResourceTests.RunUntil(() => item.player.state == AudioState.PLAYING);

            Assert.True(item.player.audioSource.isPlaying);
            Assert.NotNull(item.player.audioSource.clip);
            Assert.True(App.audioManager.HasAudiosByGroup("g1"));
            Assert.False(App.audioManager.HasAudiosByGroup("g2"));
            Assert.True(App.audioManager.HasAudiosByOwner(url, "r1"));
            Assert.False(App.audioManager.HasAudiosByOwner(url, "r2"));
        }

        [Fact]
        public void MusicReplacesTheMusicUnderItsKey()
        {
            string a = Clip("a.ogg"), b = Clip("b.ogg");
            AudioItem first = App.audioManager.PlayMusic(a, "bg", true, 1f, true, false);
            ResourceTests.RunUntil(() => first.player.state == AudioState.PLAYING);
            AudioPlayer firstPlayer = first.player;

            AudioItem second = App.audioManager.PlayMusic(b, "bg", true, 1f, true, false);
            ResourceTests.RunUntil(() => second.player.state == AudioState.PLAYING);

            Assert.Null(first.player);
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
            ResourceTests.RunUntil(() => effect.player.state == AudioState.PLAYING && music.player.state == AudioState.PLAYING);
            try
            {
                App.audioManager.SetEffectVolume(0.5f);
                App.audioManager.SetMusicVolume(0.25f);
                Assert.Equal(0.25f, effect.player.audioSource.volume);
                Assert.Equal(0.2f, music.player.audioSource.volume);

                App.audioManager.effectEnabled = false;
                Assert.False(App.audioManager.HasAudiosByGroup("g1"));
                Assert.Null(App.audioManager.PlayEffect(fx, "r1", "g1", 1f, true, null));
                Assert.NotNull(music.player);

                App.audioManager.musicEnabled = false;
                Assert.Null(music.player);
            }
            finally
            {
                App.audioManager.effectEnabled = true;
                App.audioManager.musicEnabled = true;
                App.audioManager.SetEffectVolume(1f);
                App.audioManager.SetMusicVolume(1f);
            }
        }
    }
}
