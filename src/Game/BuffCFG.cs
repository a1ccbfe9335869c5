/*
 * Extends BuffCFG_Generate with checks on its effect and kind columns and with lazy lookups of the
 * resource a scene buff points to. A 2D scene effect reads a SkillResCFG row and a 3D scene effect
 * reads an EffectResCFG row, both using the same EffectID.
 */
namespace Game
{
    public class BuffCFG : BuffCFG_Generate
    {
        public BuffCFG() { }

        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new BuffCFG();
        }

        public bool IsColorBuff
        {
            // Any effect type other than HP, Scene2DEffect and Scene3DEffect counts as a color
            // buff.
            get { return this._EffectType != (int)Framework.BuffFXType.HP && this._EffectType != (int)Framework.BuffFXType.Scene2DEffect && this._EffectType != (int)Framework.BuffFXType.Scene3DEffect; }
        }

        public bool IsScaleBuff
        {
            get { return _KindType == (int)Framework.BuffEffectType.角色.SET_ROLE_SCALE; }
        }
        public bool IsScene2dBuff
        {
            get { return this._EffectType == (int)Framework.BuffFXType.Scene2DEffect; }
        }
        public bool IsScene3dBuff
        {
            get { return this._EffectType == (int)Framework.BuffFXType.Scene3DEffect; }
        }

        private SkillResCFG _scene2dBuffCfg;
        public SkillResCFG scene2dBuffCfg
        {
            get
            {
                // Only a non-null result is kept, so a zero ID, a missing row or a buff of another
                // type repeats this check on every read.
                if (_scene2dBuffCfg == null)
                {
                    if (this._EffectID != 0 && IsScene2dBuff)
                    {
                        _scene2dBuffCfg = Framework.App.tableManager.GetTxtDataTable<SkillResCFG>("SkillResCFG", this._EffectID);
                    }
                }
                return _scene2dBuffCfg;
            }
        }

        private EffectResCFG _scene3dBuffCfg;
        public EffectResCFG scene3dBuffCfg
        {
            get
            {
                // This follows the same rules as scene2dBuffCfg, but looks in the EffectResCFG
                // table for 3D scene effects.
                if (_scene3dBuffCfg == null)
                {
                    if (this._EffectID != 0 && IsScene3dBuff)
                    {
                        _scene3dBuffCfg = Framework.App.tableManager.GetTxtDataTable<EffectResCFG>("EffectResCFG", this._EffectID);
                    }
                }
                return _scene3dBuffCfg;
            }
        }
    }
}
