/*
 * Provides generic CRUD calls for one REST resource, sending JSON and reading replies wrapped in
 * Response<T> or ListResponse<T>. The constructor fixes the resource path and, before returning,
 * loads a bearer token into the shared HttpClient's default headers, so every later call carries
 * it. The token comes from a local per-company cache via BuscatokenAsync, and BuscaToken requests
 * a new one from the token endpoint when there is none or it has expired. A non-success HTTP
 * status becomes an error response object carrying the status code, while exceptions propagate to
 * the caller.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Helpers;

namespace JalleNex.Portable.Services
{
    public class ApiService<T> : IApiService<T> where T : class
    {
        /// <summary>
        /// Sent as the Senha query value on every token request, together with the current user's
        /// company id and login.
        /// </summary>
        public const string SenhaMestre = "<MASTER_PASSWORD>";

        private readonly ILocalDatabaseService<AcessoApi> _localDatabaseService;

        private readonly HttpClient _httpClient;

        /// <summary>
        /// Resource path relative to App.UrlApi; Update and Delete append "/{id}" to it.
        /// </summary>
        private readonly string _endpoint;

        public ApiService(string endpoint)
        {
            _httpClient = new HttpClient() { BaseAddress = new Uri(App.UrlApi) };

            _endpoint = endpoint;

            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<AcessoApi>>();

            // Waiting here means the Authorization header is set before the constructor returns.
            // Any failure in the token lookup surfaces from Wait wrapped in an AggregateException.
            Task.Run(async () =>
            {
                var token = await BuscatokenAsync();

                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            }).Wait();
        }

        /// <summary>
        /// Returns the cached token for the current company when it has not expired, otherwise
        /// fetches a new one. A cached record whose Token is null is returned as an empty string
        /// without fetching.
        /// </summary>
        async Task<string> BuscatokenAsync()
        {
            try
            {
                // The cache is keyed by company id, so users of different companies get separate
                // tokens.
                var acessoApi = await _localDatabaseService.GetFirstOrDefault(i => i.IdEmpresa == App.Dadosusuario.id_empresa);

                if (acessoApi == null)
                {
                    return await BuscaToken();
                }
                else
                {
                    if (acessoApi.Token != null)
                    {
                        var tokenPayload = JwtHelper.GetTokenPayload(acessoApi.Token);

                        // A payload with no "exp" claim passes null to long.Parse, which throws,
                        // and the exception leaves this method.
                        var exp = long.Parse(tokenPayload["exp"]?.ToString());

                        var dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                        // exp counts seconds since the Unix epoch in UTC; for example exp = 3600
                        // gives 1970-01-01 01:00 UTC.
                        var dateTimeExp = dateTime.AddSeconds(exp);

                        if (DateTime.UtcNow > dateTimeExp)
                        {
                            return await BuscaToken();
                        }
                        else
                        {
                            return acessoApi?.Token ?? string.Empty;
                        }
                    }

                    return acessoApi?.Token ?? string.Empty;
                }
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same HttpClient; on the first call from the constructor it has no Authorization
        /// header yet.
        /// </summary>
        async Task<string> BuscaToken()
        {
            try
            {
                var senhaParameter = $"?IdEmpresa={App.Dadosusuario.id_empresa}" +
                    $"&Login={Uri.EscapeDataString(App.Dadosusuario.login)}&Senha={Uri.EscapeDataString(SenhaMestre)}";

                // The leading slash resolves against the root of BaseAddress, so any path segment
                // inside App.UrlApi is dropped for this request.
                var urlTokenEndPoint = "/v1/token/" + senhaParameter;

                var response = await _httpClient.GetAsync(urlTokenEndPoint);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();

                    var objeto = JsonConvert.DeserializeObject<Response<AcessoApi>>(result);

                    var dados = new AcessoApi
                    {
                        IdEmpresa = objeto.Data.IdEmpresa,
                        Token = objeto.Data.Token
                    };

                    // Removing the company's old rows before inserting keeps at most one cached
                    // token per company.
                    await _localDatabaseService.DeleteItems(i => i.IdEmpresa == dados.IdEmpresa);
                    await _localDatabaseService.AddItem(dados);

                    return objeto.Data.Token ?? string.Empty;
                }

                // A failed token request leaves the cache untouched, and the caller then sends an
                // empty bearer value.
                return string.Empty;
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// On success the server's body is returned as is, so Code and IsSuccess hold whatever the
        /// JSON carried.
        /// </summary>
        public async Task<Response<T>> AddAsync(T entity)
        {
            try
            {
                var json = new StringContent(JsonConvert.SerializeObject(entity), Encoding.UTF8, "application/json");

                var response = await _httpClient.PostAsync(_endpoint, json);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();

                    var objeto = JsonConvert.DeserializeObject<Response<T>>(result);

                    return objeto;
                }
                else
                {
                    // Non-success statuses are turned into a response object, e.g. a 404 gives
                    // Code 404 and Message "Error: NotFound. Not Found".
                    var erro = new Response<T>();
                    erro.IsSuccess = false;
                    erro.Code = (int)response.StatusCode;
                    erro.Message = $"Error: {response.StatusCode}. {response.ReasonPhrase}";
                    return erro;
                }
            }
            catch 
            {
                throw;
            }
        }

        public async Task<Response<T>> UpdateAsync(int id, T entity)
        {
            try
            {
                var json = new StringContent(JsonConvert.SerializeObject(entity), Encoding.UTF8, "application/json");

                var response = await _httpClient.PutAsync($"{_endpoint}/{id}", json);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();

                    var objeto = JsonConvert.DeserializeObject<Response<T>>(result);

                    // Unlike AddAsync, the HTTP status and success flag overwrite whatever the
                    // body contained.
                    objeto.Code = (int)response.StatusCode;
                    objeto.IsSuccess = true;

                    return objeto;
                }
                else
                {
                    var erro = new Response<T>();
                    erro.IsSuccess = false;
                    erro.Code = (int)response.StatusCode;
                    erro.Message = $"Error: {response.StatusCode}. {response.ReasonPhrase}";
                    return erro;
                }
            }
            catch 
            {
                throw;
            }
        }

        public async Task<Response<T>> DeleteAsync(int id)
        {
            try
            {
                var response = await _httpClient.DeleteAsync($"{_endpoint}/{id}");

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();

                    var objeto = JsonConvert.DeserializeObject<Response<T>>(result);

                    objeto.Code = (int)response.StatusCode;
                    // The flag is forced to true from the HTTP status, whatever the body reports.
                    objeto.IsSuccess = true;

                    return objeto;
                }
                else
                {
                    var erro = new Response<T>();
                    erro.IsSuccess = false;
                    erro.Code = (int)response.StatusCode;
                    erro.Message = $"Error: {response.StatusCode}. {response.ReasonPhrase}";

                    return erro;
                }
            }
            catch 
            {
                throw;
            }
        }

        public async Task<Response<T>> GetByIdAsync(int? id)
        {
            try
            {
                // Building an absolute URL means HttpClient ignores BaseAddress for this request.
                var url = App.UrlApi + _endpoint;
                // A null id compares false, so null, 0 and negative ids all request the bare
                // endpoint.
                if (id > 0)
                {
                    url += $"/{id}";
                }

                var response = await _httpClient.GetAsync(url);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();

                    var objeto = JsonConvert.DeserializeObject<Response<T>>(result);

                    return objeto;
                }
                else
                {
                    var erro = new Response<T>();
                    erro.IsSuccess = false;
                    erro.Code = (int)response.StatusCode;
                    erro.Message = $"Error: {response.StatusCode}. {response.ReasonPhrase}";
                    return erro;
                }
            }
            catch 
            {
                throw;
            }
        }

        public async Task<ListResponse<T>> GetAllAsync(string parametros = null)
        {
            try
            {
                // parametros is appended raw, so it must already carry its "?" or "/" and be
                // escaped; null concatenates as an empty string.
                var url = App.UrlApi + _endpoint + parametros;

                var response = await _httpClient.GetAsync(url);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();

                    // The body is returned as deserialized, with no status code or flag
                    // overwritten.
                    var objeto = JsonConvert.DeserializeObject<ListResponse<T>>(result);

                    return objeto;
                }
                else
                {
                    var erro = new ListResponse<T>();
                    erro.IsSuccess = false;
                    erro.Code = (int)response.StatusCode;
                    erro.Message = $"Error: {response.StatusCode}. {response.ReasonPhrase}";
                    return erro;
                }
            }
            catch 
            {
                throw;
            }
        }
    }
}
