/*
 * Emits a preset batch of particles in one go, and counts as alive while any particle lives.
 */
namespace Game
{
	public class ImmediateMissileParticleSystem : MissileParticleSystem
	{
		private int _emitCount;
		public ImmediateMissileParticleSystem(){}

		public void SetEmitCount(int value)
		{
			_emitCount = value;
		}

        public override void EmitParticles()
		{
			base.EmitParticles();
			// The count is used up, so a later EmitParticles emits nothing until SetEmitCount runs
			// again; zero or negative counts emit nothing.
			while(_emitCount > 0)
			{
				AddParticle(_emitter.EmitParticle());
				_emitCount--;
			}
		}

		public override bool isAlive { get { return _aliveParticleCount > 0; } }
	}
}
