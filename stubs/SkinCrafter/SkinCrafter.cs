/*
 * Stand-in for the DMSoft SkinCrafter skinning library. Skinning is rendering done by the real
 * library, which can't be had here, so windows keep their plain look: every call the program
 * makes runs and changes nothing on screen.
 */
using System;

namespace DMSoft
{
    public class SkinCrafter
    {
        public static void Init()
        {
        }

        public static void Terminate()
        {
        }

        public void InitLicenKeys(string name, string company, string email, string key)
        {
        }

        public void InitDecoration(bool shadow)
        {
        }

        public void DeInitDecoration()
        {
        }

        public void LoadSkinFromFile(string path)
        {
        }

        public void ApplySkin()
        {
        }

        public void DoNotDecorate(int windowHandle)
        {
        }
    }
}
