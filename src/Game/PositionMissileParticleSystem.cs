/*
 * Builds a missile particle system that emits from a point emitter, moves particles with the
 * standard updater and removes them by an age limit. Its components are made once in the
 * constructor and exposed through properties for configuration, while the burst count comes from
 * SetEmitCount in the base class.
 */
using Framework;
namespace Game
{
	public class PositionMissileParticleSystem : ImmediateMissileParticleSystem
	{
		protected PointParticleEmitter _positionEmitter;
		protected BaseMissileGenerator _positionGenerator;
		protected BaseParticleUpdater _positionUpdater;
		protected AgeLimitParticleCleaner _positionCleaner;
		public PositionMissileParticleSystem()
		{
			_positionEmitter = new PointParticleEmitter();
			SetParticleEmitter(_positionEmitter);
			_positionGenerator = new BaseMissileGenerator();
			SetParticleGenerator(_positionGenerator);
			_positionUpdater = new BaseParticleUpdater();
			AddParticleUpdater(_positionUpdater);
			_positionCleaner = new AgeLimitParticleCleaner();
			AddParticleCleaner(_positionCleaner);
		}

		public PointParticleEmitter positionEmitter{ get { return _positionEmitter; } }
		public BaseMissileGenerator positionGenerator{ get { return _positionGenerator; } }
		public BaseParticleUpdater positionUpdater{ get { return _positionUpdater; } }
		public AgeLimitParticleCleaner positionCleaner{ get { return _positionCleaner; } }
	}
}
