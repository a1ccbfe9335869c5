/*
 * Holds texture set entries in two ways: an array looked up by index and a dictionary looked up by
 * name.
 */
using System.Collections.Generic;

namespace Framework
{
    // 纹理集参数
    public class TextureExtParams
    {
        public TextureExtParam[] paramList;     // 索引从0 - length - 1排列
        public Dictionary<string, TextureExtParam> paramDict;    // 通过名字进行索引

        public TextureExtParams() { }
    }
}
