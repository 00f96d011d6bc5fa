/*
 * Talks to a REST API on behalf of the signed-in student, using a token kept in secure storage
 * under the key oauth_token. SetAuthenticator writes that token and Logout removes it. Every Load
 * method except the parameterless LoadStudent first runs IsAuthenticated, which reloads the token
 * into API_TOKEN and asks Api/get_token. The real request is made only when that answer has result
 * true. Each use of client builds a new RestClient carrying the device headers and, when one is
 * set, the token. MRK_RemoteService holds app-wide static state: the current student and a video
 * list.
 */
using RestSharp;
using Microsoft.Maui.Storage;
using System.Linq.Expressions;
using MrKiani.IR;

namespace MCMS_APP.Services
{
    public static class MRK_RemoteService
    {
        /// <summary>
        /// Anyone can read it, but only code in this assembly can set it.
        /// </summary>
        public static Modules.Student CurStudent { get; internal set; }
        /// <summary>
        /// One shared list for the app's lifetime; the field itself can also be replaced.
        /// </summary>
        public static List<Modules.Lesson> VideoList = new List<Modules.Lesson>();
    }

    public class MRK_Restful
    {
        /// <summary>The server's address: the MCMS_API_URL setting, else the portal's own.</summary>
        public string API_URL { get { return Environment.GetEnvironmentVariable("MCMS_API_URL") ?? "https://portal.example"; } }
        /// <summary>
        /// Stays empty until IsAuthenticated or the parameterless LoadStudent reads secure storage;
        /// while it is null or empty, requests go out without a Token header.
        /// </summary>
        public string API_TOKEN = "";
        private RestClient client
        {
            get
            {
                // A new client per access means the headers always match API_TOKEN and API_URL at
                // the moment of the call.
                var restClient = new RestClient(new RestClientOptions(API_URL));

                restClient.AddDefaultHeader("DeviceID", AppServices.DeviceID);
                restClient.AddDefaultHeader("DeviceName", AppServices.DeviceName);

                if (!string.IsNullOrEmpty(API_TOKEN))
                    restClient.AddDefaultHeader("Token", API_TOKEN);
                return restClient;
            }
        }

        public MRK_Restful()
        {
            // Starts a token check that is not awaited, so the constructor returns before it
            // finishes and API_TOKEN fills in later.
            ReloadAuthenticator();
        }
        /// <summary>
        /// The bool result is discarded and every exception is swallowed, so callers learn nothing
        /// from this call.
        /// </summary>
        public async void ReloadAuthenticator()
        {
            // Nothing awaits this call, so a server that can't be reached must not end the app.
            try
            {
                await IsAuthenticated();
            }
            catch { }
        }
        /// <summary>
        /// Returns true once the write completes; if SetAsync fails, an exception is thrown
        /// instead.
        /// </summary>
        public async Task<bool> SetAuthenticator(string token)
        {
            await SecureStorage.Default.SetAsync("oauth_token", token);
            return true;

        }
        public async Task<string> GetAuthenticator()
        {
            // Gives null when no token has been stored.
            return await SecureStorage.Default.GetAsync("oauth_token");
        }
        public async Task<bool> IsAuthenticated()
        {
            // The token is reread on each call, so a Logout or a new token takes effect on the
            // next request.
            API_TOKEN = await SecureStorage.Default.GetAsync("oauth_token");
            // A missing token skips the network entirely. A stored token costs a GET, and a null
            // response or a result other than true gives false.
            if (API_TOKEN != null && !string.IsNullOrEmpty(API_TOKEN))
            {
                var response = await client.GetJsonAsync<Service_Response<Modules.Student>>("Api/get_token");
                if (response != null && response.result == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike the loaders below, this returns whatever Api/get_token sends back, with no check
        /// of its result.
        /// </summary>
        public async Task<Service_Response<Modules.Student>> LoadStudent()
        {
            API_TOKEN = await SecureStorage.Default.GetAsync("oauth_token");
            if (API_TOKEN != null && !string.IsNullOrEmpty(API_TOKEN))
            {
                return await client.GetJsonAsync<Service_Response<Modules.Student>>("Api/get_token");
            }
            return new Service_Response<Modules.Student>("شما وارد نشده اید !");
        }
        /// <summary>
        /// Each loader makes two requests in a row, the token check and then the data request;
        /// exceptions from either one reach the caller.
        /// </summary>
        public async Task<Service_Response<List<Modules.Notif>>> LoadNotifications()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Notif>>>("Api/get_notifications", new { lite = true });
            }
            return new Service_Response<List<Modules.Notif>>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.Grades>>> LoadGrades(string lesson = "")
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Grades>>>("Api/get_grades", new { lesson = lesson });
            }
            return new Service_Response<List<Modules.Grades>>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.Absence>>> LoadAbsence(string lesson = "")
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Absence>>>("Api/get_absence", new { lesson = lesson });
            }
            return new Service_Response<List<Modules.Absence>>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.Consent>>> LoadConsent()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Consent>>>("Api/get_consent");
            }
            return new Service_Response<List<Modules.Consent>>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.Discipline>>> LoadDiscipline()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Discipline>>>("Api/get_discipline");
            }
            return new Service_Response<List<Modules.Discipline>>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.Gallery>>> LoadGallery()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Gallery>>>("Api/get_gallery", new { });
            }
            return new Service_Response<List<Modules.Gallery>>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.News>>> LoadNews()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.News>>>("Api/get_news", new { size = 15 });
            }
            return new Service_Response<List<Modules.News>>("شما وارد نشده اید !");
        }

        public async Task<Service_Response<List<Modules.Message>>> LoadMessage()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Message>>>("Api/get_messages");
            }
            return new Service_Response<List<Modules.Message>>("شما وارد نشده اید !");
        }
        /// <summary>
        /// With a username this asks Api/get_student for that user after the token check. The
        /// parameterless overload returns the token's own student instead.
        /// </summary>
        public async Task<Service_Response<Modules.Student>> LoadStudent(string username)
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<Modules.Student>>("Api/get_student", new { username });
            }
            return new Service_Response<Modules.Student>("شما وارد نشده اید !");
        }
        public async Task<Service_Response<List<Modules.Lesson>>> LoadLessons()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Lesson>>>("Api/get_lessons");
            }
            return new Service_Response<List<Modules.Lesson>>("شما وارد نشده اید !");
        }
        /// <summary>
        /// Uses the same Lesson type as LoadLessons, but reads from Api/get_videos; the result is
        /// not stored in VideoList here.
        /// </summary>
        public async Task<Service_Response<List<Modules.Lesson>>> LoadVideos()
        {
            if (await IsAuthenticated())
            {
                return await client.GetJsonAsync<Service_Response<List<Modules.Lesson>>>("Api/get_videos");
            }
            return new Service_Response<List<Modules.Lesson>>("شما وارد نشده اید !");
        }

        #region Basic Api

        /// <summary>
        /// No token check runs and nothing is stored, so a caller must save any token itself;
        /// exceptions propagate.
        /// </summary>
        public async Task<Service_Response<Modules.Student>> Login(string Uname, string Pword)
        {
            // The password goes in the body of a POST, not in the address.
            return await client.PostAsync<Service_Response<Modules.Student>>(new RestRequest("Api/get_login").AddParameter("Uname", Uname).AddParameter("Pword", Pword));
        }
        /// <summary>
        /// This is the only call that turns an exception into a response: its message is wrapped by
        /// Service_Response.Show, so errors reach the caller as data.
        /// </summary>
        public async Task<Service_Response> Recovery(string natCode, string Mobile)
        {
            try
            {
                return await client.GetJsonAsync<Service_Response>("Api/get_recovery", new { natCode, Mobile });
            }
            catch (Exception ex)
            {
                return Service_Response.Show(ex.Message);
            }
        }
        public async Task<Service_Response> Logout()
        {
            // Only the stored token is removed. API_TOKEN keeps its value until the next reread,
            // and the server is not contacted.
            SecureStorage.Default.Remove("oauth_token");
            return Service_Response.Show("Done !");
        }
        #endregion
    }
}
