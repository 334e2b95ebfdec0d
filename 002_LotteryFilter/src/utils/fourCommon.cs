namespace 四星缩水.utils
{
    public class fourCommon
    {
        /// <summary>
        /// Whether a user is logged in. Nothing in this program logs in, so it stays false.
        /// </summary>
        public static bool isLogin = false;
    }
}
