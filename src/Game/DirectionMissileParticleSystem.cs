/*
 * Builds a missile particle system whose particles come from a DirectionMissileParticleEmitter,
 * move with the standard particle updater and are removed by a distance limit rather than by age.
 * The four parts are created once in the constructor and exposed through read-only properties for
 * configuration; the burst count and emit callback come from the base classes.
 */
using Framework;

namespace Game
{
	public class DirectionMissileParticleSystem : ImmediateMissileParticleSystem
	{
		protected DirectionMissileParticleEmitter _directionEmitter;
		protected BaseMissileGenerator _directionGenerator;
		protected BaseParticleUpdater _directionUpdater;
		protected DistanceLimitParticleCleaner _directionCleaner;
		public DirectionMissileParticleSystem()
		{
			_directionEmitter = new DirectionMissileParticleEmitter();
			SetParticleEmitter(_directionEmitter);
			_directionGenerator = new BaseMissileGenerator();
			SetParticleGenerator(_directionGenerator);
			_directionUpdater = new BaseParticleUpdater();
			AddParticleUpdater(_directionUpdater);
			_directionCleaner = new DistanceLimitParticleCleaner();
			AddParticleCleaner(_directionCleaner);
		}

		public DirectionMissileParticleEmitter directionEmitter{ get { return _directionEmitter; } }
		public BaseMissileGenerator directionGenerator{ get { return _directionGenerator; } }
		public BaseParticleUpdater directionUpdater{ get { return _directionUpdater; } }
		public DistanceLimitParticleCleaner directionCleaner{ get { return _directionCleaner; } }
	}
}
