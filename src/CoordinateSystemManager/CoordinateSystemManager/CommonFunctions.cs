/*
 * Looks up text by resource key in the assembly's embedded string table, which the dialogs use for
 * their prompts.
 */
using System.Resources;

namespace CoordinateSystemManager
{
    public static class CommonFunctions
    {
        private static ResourceManager resourceManager = new ResourceManager("CoordinateSystemManager.Strings", typeof(CommonFunctions).Assembly);

        /// <summary>
        /// 按当前界面语言取字符串表中的字符串
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetString(string name)
        {
            // Returns null when the key is missing.
            return resourceManager.GetString(name);
        }
    }
}
