/*
 * Runs a particle pipeline. The generator is handed to the emitter by Start. Particles enter
 * through AddParticle and are then passed through every updater and every cleaner on each Update.
 * The system counts live particles as it goes, and isAlive reflects that count. Reset clears the
 * particles and resets every component, so the emitter and generator must be set before it runs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Runs the updaters and then the cleaners on every live particle each Update; a particle ended
    /// by a cleaner (or by its holder) is no longer counted alive but stays listed until Reset.
    /// </summary>
    public class ParticlesSystem
    {
        protected PointParticleEmitter _emitter;
        protected SimpleParticleGenerator _generator;
        protected List<IParticleUpdater> _updaters = new List<IParticleUpdater>();
        protected List<IParticleUpdater> _cleaners = new List<IParticleUpdater>();
        protected List<Particle> _particles = new List<Particle>();
        protected int _aliveParticleCount;

        public virtual bool isAlive
        {
            get { return _aliveParticleCount > 0; }
        }

        public void SetParticleEmitter(PointParticleEmitter emitter)
        {
            _emitter = emitter;
        }

        public void SetParticleGenerator(SimpleParticleGenerator generator)
        {
            _generator = generator;
        }

        public void AddParticleUpdater(IParticleUpdater updater)
        {
            _updaters.Add(updater);
        }

        public void AddParticleCleaner(IParticleUpdater cleaner)
        {
            _cleaners.Add(cleaner);
        }

        public void SetPosition(Vector3 position)
        {
            // Calls the emitter directly, so SetParticleEmitter must have been called first.
            _emitter.SetPosition(position);
        }

        public void Start()
        {
            // Until this runs, the emitter has no generator and EmitParticle returns null.
            _emitter.generator = _generator;
        }

        public virtual void AddParticle(Particle particle)
        {
            particle.isAlive = true;
            _particles.Add(particle);
            // The particle counts at once, so isAlive is already true before the next Update.
            _aliveParticleCount++;
        }

        public void Update(float deltaTime)
        {
            // The count is rebuilt from zero each frame. Particles whose isAlive was cleared
            // elsewhere since the last Update drop out here.
            _aliveParticleCount = 0;
            foreach (Particle particle in _particles)
            {
                if (!particle.isAlive)
                {
                    continue;
                }
                foreach (IParticleUpdater updater in _updaters)
                {
                    updater.UpdateParticle(particle, deltaTime);
                }
                // Cleaners run after every updater, so they judge the particle's state for this
                // frame, for example an age already advanced.
                foreach (IParticleUpdater cleaner in _cleaners)
                {
                    cleaner.UpdateParticle(particle, deltaTime);
                }
                if (particle.isAlive)
                {
                    _aliveParticleCount++;
                }
            }
        }

        public virtual void Reset()
        {
            // Drops the references only; nothing in this method returns the particles to a pool.
            _particles.Clear();
            _aliveParticleCount = 0;
            _emitter.Reset();
            _generator.Reset();
            foreach (IParticleUpdater updater in _updaters)
            {
                updater.Reset();
            }
            foreach (IParticleUpdater cleaner in _cleaners)
            {
                cleaner.Reset();
            }
        }
    }
}
