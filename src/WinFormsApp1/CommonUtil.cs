/*
 * Shared helpers: settings.json beside the executable is read and written whole as AppSettings,
 * popups open without blocking, and both POST helpers turn an object into a JSON body that Post
 * sends as UTF-8, returning the reply text.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelviTor;

namespace WinFormsApp1
{
    /// <summary>
    /// 설정, 팝업, 서버 통신 공용 함수
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// Fixed once at type load from the application base folder, not the working directory.
        /// </summary>
        private static readonly string settingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.json");

        public static AppSettings LoadSettings()
        {
            // A missing file makes File.ReadAllText throw; nothing here catches it.
            return JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(settingsPath));
        }

        public static void SaveSettings(AppSettings settings)
        {
            File.WriteAllText(settingsPath, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }

        public static void ShowPopupMessage(string message)
        {
            // Show, not ShowDialog, so the caller carries on at once.
            new PopupForm(message).Show();
        }

        /// <summary>
        /// data 에 카메라 사진(base64 JPEG)을 "image" 로 붙여 JSON 으로 POST
        /// </summary>
        public static string GetHttpPOST(object data, string image, string url, ref int statusCode)
        {
            // Public members become keys, e.g. new { user_id = "u104", use_amount = 30000 } gives
            // {"user_id":"u104","use_amount":30000}; image is then added or replaces an existing
            // image key.
            JObject body = JObject.FromObject(data);
            body["image"] = image;
            return Post(body, url, ref statusCode);
        }

        public static string GetHttpPOSTnoImage(object data, string url, ref int statusCode)
        {
            return Post(JObject.FromObject(data), url, ref statusCode);
        }

        /// <summary>
        /// 응답 본문을 돌려주고 statusCode 에 HTTP 상태를 넣음. 서버에 닿지 못하면 statusCode 는 그대로
        /// </summary>
        private static string Post(JObject body, string url, ref int statusCode)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            HttpWebResponse response;
            try
            {
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // An HTTP error status still carries a response, so its body and code are returned
                // as for success; only failures with no response, such as no connection, return
                // null. Other exception types are not caught.
                response = ex.Response as HttpWebResponse;
                if (response == null) { return null; }
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                statusCode = (int)response.StatusCode;
                return reader.ReadToEnd();
            }
        }
    }
}
