// Stand-in for the network sign-in service zenretix. There is no server: sign-in always refuses,
// so the program runs as a free account.
namespace zenretix
{
    public static class zenretix_vip
    {
        public static class vip
        {
            public static string user_type = "免费版";
            public static string user_name = "";
            public static string ver_qq = "";
            public static bool stop;
        }

        public class VIPgo
        {
            public void GG登陆处理2(string appId, string appKey, string version)
            {
                vip.ver_qq = version;
                vip.user_type = "免费版";
            }
        }
    }
}
