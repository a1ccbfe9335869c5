/*
 * Builds a missile particle system for target-seeking shots. It combines a
 * TargetMissileParticleEmitter, the standard missile generator, a TargetMissileParticleUpdater
 * that flies particles toward a role, and an age-limit cleaner. The components are created once in
 * the constructor and exposed for configuration, and the target is set through targetUpdater.
 */
using Framework;
namespace Game
{
	public class TargetMissileParticleSystem : ImmediateMissileParticleSystem
	{
		protected TargetMissileParticleEmitter _targetEmitter;
		protected BaseMissileGenerator _targetGenerator;
		protected TargetMissileParticleUpdater _targetUpdater;
		protected AgeLimitParticleCleaner _targetCleaner;
		public TargetMissileParticleSystem()
		{
			_targetEmitter = new TargetMissileParticleEmitter();
			SetParticleEmitter(_targetEmitter);
			_targetGenerator = new BaseMissileGenerator();
			SetParticleGenerator(_targetGenerator);
			_targetUpdater = new TargetMissileParticleUpdater();
			AddParticleUpdater(_targetUpdater);
			_targetCleaner = new AgeLimitParticleCleaner();
			AddParticleCleaner(_targetCleaner);
		}

		public TargetMissileParticleEmitter targetEmitter{ get { return _targetEmitter; } }
		public BaseMissileGenerator targetGenerator{ get { return _targetGenerator; } }
		public TargetMissileParticleUpdater targetUpdater{ get { return _targetUpdater; } }
		public AgeLimitParticleCleaner ageCleaner{ get { return _targetCleaner; } }
	}
}
