/*
 * Exposes hashing, hex and Base64 helpers from Framework.CryptographyUtil to Lua as a static
 * library table named CryptographyUtil. Each callback validates its single argument, calls the
 * matching C# method and pushes the resulting string back. GetMD5 and EncodeBase64 pick a
 * byte-array overload or a string overload by testing the argument's type at runtime. Any other
 * argument shape gets a Lua error with the method's name.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;

    /// <summary>
    /// 加密C#封装
    /// </summary>
    public class Framework_CryptographyUtilWrap
    {
        public static void Register(LuaInterface.LuaState L)
        {
            // The five RegFunction calls must stay between BeginStaticLibs and EndStaticLibs to be
            // registered under the CryptographyUtil table.
            L.BeginStaticLibs("CryptographyUtil");
            L.RegFunction("ArrayToHexString", ArrayToHexString);
            L.RegFunction("GetMD5", GetMD5);
            L.RegFunction("GetMD5File", GetMD5File);
            L.RegFunction("EncodeBase64", EncodeBase64);
            L.RegFunction("DecodeBase64", DecodeBase64);
            L.EndStaticLibs();
        }
		
	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int ArrayToHexString(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                // CheckByteBuffer reads argument 1 as a byte array; the resulting hex text is
                // pushed back as a Lua string.
                byte[] bytes = LuaInterface.ToLua.CheckByteBuffer(L, 1);                
				System.String o = Framework.CryptographyUtil.ArrayToHexString(bytes);
                LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int GetMD5(IntPtr L)
        {
            try
            {
                // Overload dispatch: the argument count is read once and combined with a type test
                // for each branch.
                int count = LuaInterface.LuaDLL.lua_gettop(L);

                // The byte-array branch is tested before the string branch, so a value that would
                // pass both type checks is hashed through the byte[] overload.
                if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Byte[]>(L, 1))
                {
                    byte[] bytes = LuaInterface.ToLua.CheckByteBuffer(L, 1);                    
					System.String o = Framework.CryptographyUtil.GetMD5(bytes);
                    LuaInterface.LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 1))
                {
                    // ToString is used here because the string type was already confirmed by
                    // CheckTypes in the condition above.
                    string str = LuaInterface.ToLua.ToString(L, 1);                    
					System.String o = Framework.CryptographyUtil.GetMD5(str);
                    LuaInterface.LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else
                {                    
                    // Reached for zero arguments, two or more arguments, or a single argument of
                    // any other type; a Lua error with this message is raised.
                    return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.CryptographyUtil.GetMD5");
                }
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int GetMD5File(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                // The argument is taken as a file path string and passed unchanged to GetMD5File,
                // which does the file reading; any exception it throws is handled by the catch
                // below.
                string filePath = LuaInterface.ToLua.CheckString(L, 1);                
				System.String o = Framework.CryptographyUtil.GetMD5File(filePath);
                LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int EncodeBase64(IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);

                // Same two-branch dispatch as GetMD5: byte arrays are encoded directly, and plain
                // strings go to the string overload.
                if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Byte[]>(L, 1))
                {
                    byte[] bytes = LuaInterface.ToLua.CheckByteBuffer(L, 1);                    
					System.String o = Framework.CryptographyUtil.EncodeBase64(bytes);
                    LuaInterface.LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 1))
                {
                    string s = LuaInterface.ToLua.ToString(L, 1);                    
					System.String o = Framework.CryptographyUtil.EncodeBase64(s);
                    LuaInterface.LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else
                {                    
                    // Any argument shape other than one byte array or one string ends here with a
                    // Lua error naming EncodeBase64.
                    return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.CryptographyUtil.EncodeBase64");
                }
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int DecodeBase64(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                // Decoding takes only a string, and the result of DecodeBase64 is pushed back as a
                // string, not as a byte array.
                string base64Str = LuaInterface.ToLua.CheckString(L, 1);                
				System.String o = Framework.CryptographyUtil.DecodeBase64(base64Str);
                LuaInterface.LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (Exception e)
            {
                // Exceptions from DecodeBase64, such as those raised for malformed input, are
                // passed to toluaL_exception, whose return value becomes the callback's result.
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
	}
