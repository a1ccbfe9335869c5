/*
 * Tests drive a pooled missile particle system by hand: a callback sets each emitted particle's
 * start values, and Update is stepped with fixed deltas to check movement, aging and death. The
 * first test ends a particle through the position cleaner's age limit and the second through the
 * particle's own maxAge.
 */
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ParticleTests
    {
        public ParticleTests()
        {
            AppRunner.Start();
        }

        [Fact]
        public void MissileSystemEmitsMovesAgesOutAndDies()
        {
            PositionMissileParticleSystem system = App.objectPoolManager.GetObject<PositionMissileParticleSystem>();
            MissileParticle particle = null;
            system.SetEmitParticleCallback(p =>
            {
                particle = p;
                p.velocity = new Vector3(100, 0, 0);
            });
            system.SetEmitCount(1);
            // The emitter's position becomes the particle's start position, (10, 20).
            system.positionEmitter.SetPosition(new Vector3(10, 20, 0));
            system.positionCleaner.SetAgeLimit(0.5f);
            system.EmitParticles();
            Assert.True(system.isAlive);
            Assert.Equal(10f, particle.position.x);
            Assert.Equal(20f, particle.position.y);

            system.Update(0.25f);
            Assert.True(particle.isAlive);
            // Start x 10 plus velocity 100 times 0.25 s gives 35.
            Assert.Equal(35f, particle.position.x, 3);

            system.Update(0.25f);
            // Two steps of 0.25 bring the age to 0.5, the cleaner's limit, so the particle dies,
            // and with no live particle the system is no longer alive.
            Assert.False(particle.isAlive);
            Assert.False(system.isAlive);

            // Back in the pool the particle stays dead for whoever still holds it.
            App.objectPoolManager.ReleaseObject(system);
            Assert.False(particle.isAlive);
            Assert.Equal(0f, particle.age);
        }

        [Fact]
        public void WithoutAgeLimitAParticleLivesItsMaxAge()
        {
            PositionMissileParticleSystem system = App.objectPoolManager.GetObject<PositionMissileParticleSystem>();
            system.SetEmitParticleCallback(p => p.maxAge = 0.3f);
            system.SetEmitCount(1);
            system.EmitParticles();
            system.Update(0.2f);
            // After 0.2 s the particle is still under its maxAge of 0.3; the second step takes it
            // to 0.4 and ends it.
            Assert.True(system.isAlive);
            system.Update(0.2f);
            Assert.False(system.isAlive);
            App.objectPoolManager.ReleaseObject(system);
        }
    }
}
