/*
 * Builds a missile particle system that emits from a point, pins particles to a target role
 * through a TrackMissileParticleUpdater and removes them by an age limit. The components are
 * created once in the constructor and exposed through properties, and the target is set on
 * trackUpdater.
 */
using Framework;
namespace Game
{
	public class TrackMissileParticleSystem : ImmediateMissileParticleSystem
	{
		protected PointParticleEmitter _trackEmitter;
		protected BaseMissileGenerator _trackGenerator;
		protected TrackMissileParticleUpdater _trackUpdater;
		protected AgeLimitParticleCleaner _trackCleaner;
		public TrackMissileParticleSystem()
		{
			_trackEmitter = new PointParticleEmitter();
			SetParticleEmitter(_trackEmitter);
			_trackGenerator = new BaseMissileGenerator();
			SetParticleGenerator(_trackGenerator);
			_trackUpdater = new TrackMissileParticleUpdater();
			AddParticleUpdater(_trackUpdater);
			_trackCleaner = new AgeLimitParticleCleaner();
			AddParticleCleaner(_trackCleaner);
		}

		public PointParticleEmitter trackEmitter{ get { return _trackEmitter; } }
		public BaseMissileGenerator trackGenerator{ get { return _trackGenerator; } }
		public TrackMissileParticleUpdater trackUpdater{ get { return _trackUpdater; } }
		public AgeLimitParticleCleaner trackCleaner{ get { return _trackCleaner; } }
	}
}
