/*
 * Static helpers for a Xamarin.Forms app: segment-dependent captions and icons, display
 * formatting, service-order classification, toast messages, Syncfusion popups, date-picker
 * conversions, permission checks, combo lists and stream helpers. The captions and icons are
 * computed once from App.Dadosusuario.id_segmento when Util is first used. Web API replies go
 * through TrataMsgWebApi, then TrataTipoMsg turns success and warning into a 1/2/3 kind, and
 * RetornaMsg shows that kind as a toast. RetornoPopup and RetornoPopup1 both begin with the header
 * stack from RetornoCabecalhoPopup and append the caller's views. CriaDataHotaField builds the
 * five picker columns (day, month abbreviation, year, hour, minute) that GetSelectedItems and
 * AjustaDataHoraDataPickerView turn back into a DateTime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.DataSource.Extensions;
using Syncfusion.XForms.TreeView;
using JalleNex.Portable.Models;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Syncfusion.XForms.PopupLayout;
using System.Globalization;
using ZXing;
using System.Net.Http;
using Newtonsoft.Json;
using Syncfusion.SfCalendar.XForms;
using Xamarin.Essentials;
using NetCore.JalleNex_Forms;
using JalleNex.Portable.Helpers;
using Point = Xamarin.Forms.Point;
using JalleNex.Portable.Interfaces;
using System.IO;

namespace JalleNex.Portable.Controls
{
    /// <summary>
    /// Every member is static except RetornoPopup1, so all other helpers are called through the
    /// type name without an instance.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Static field initializers run once, when Util is first touched, so these captions and
        /// icons keep the segment of whoever was loaded into App.Dadosusuario at that moment;
        /// App.Dadosusuario must already be set by then, or the null access fails during type
        /// initialization and surfaces as a TypeInitializationException.
        /// </summary>
        public static string TextLoc = App.Dadosusuario.id_segmento == (int)Segmentos.Rede_Comercio ? "Ambiente Climatizado" : "Localização";
        public static string TextObj = App.Dadosusuario.id_segmento == (int)Segmentos.Servicos_Terceirizados ? "Item de Manutenção" : "Equipamento";
        public static string TextComp = App.Dadosusuario.id_segmento == (int)Segmentos.Servicos_Terceirizados ? "Subitem de Manutenção" : "Componente";
        /// <summary>
        /// Picks one of three FontAwesomeSolid glyphs: one for Energia_Renovaveis, one for
        /// Rede_Comercio and a third for every other segment. The single FontImageSource instance
        /// is shared by every view that binds to it.
        /// </summary>
        public static FontImageSource IconeEquipamento = App.Dadosusuario.id_segmento == (int)Segmentos.Energia_Renovaveis ? new FontImageSource
        {
            FontFamily = "FontAwesomeSolid",
            Glyph = "\uf1b9"
        } : App.Dadosusuario.id_segmento == (int)Segmentos.Rede_Comercio ? new FontImageSource
        {
            FontFamily = "FontAwesomeSolid",
            Glyph = "\uf2dc"
        } : new FontImageSource
        {
            FontFamily = "FontAwesomeSolid",
            Glyph = "\uf1b3"
        };
        /// <summary>
        /// Two-way choice: Rede_Comercio gets its own glyph, and every other segment gets the
        /// default glyph.
        /// </summary>
        public static FontImageSource IconeComponente = App.Dadosusuario.id_segmento == (int)Segmentos.Rede_Comercio ? new FontImageSource
        {
            FontFamily = "FontAwesomeSolid",
            Glyph = "\uf013"
        } : new FontImageSource
        {
            FontFamily = "FontAwesomeSolid",
            Glyph = "\uf1b6"
        };
        /// <summary>
        /// Like TextObj and TextComp, Servicos_Terceirizados gets maintenance-group wording and
        /// every other segment gets equipment-type wording.
        /// </summary>
        public static string TexFamiliaObj = App.Dadosusuario.id_segmento == (int)Segmentos.Servicos_Terceirizados ? "Grupo Itens Manut." : "Tipo Equipamento";
        public static string TexFamiliaComp = App.Dadosusuario.id_segmento == (int)Segmentos.Servicos_Terceirizados ? "Grupos de Subitens" : "Tipo Componentes";

        #region FORMATAÇÃO

        /// <summary>
        /// Uses the current culture's currency format. Null, zero and negative costs all become the
        /// dash placeholder, so an input of -5 shows "--------" instead of a negative amount.
        /// </summary>
        public static string verifica_moeda_real(double? custo)
        {
            if (custo != null && custo > 0)
                return String.Format("{0:C}", custo);
            else
                return "--------";
        }

        /// <summary>
        /// The '/' and ':' in the custom pattern are culture separators, so the output follows the
        /// current culture's separators. Null becomes the dash placeholder.
        /// </summary>
        public static string verifica_data_hora(DateTime? data)
        {
            if (data != null)
                return data.Value.ToString("dd/MM/yyyy HH:mm");
            else
                return "--------";
        }

        public static string verifica_data(DateTime? data)
        {
            if (data != null)
                return data.Value.ToString("dd/MM/yyyy");
            else
                return "--------";
        }

        /// <summary>
        /// Unlike verifica_moeda_real, this has no placeholder: zero and negative values are
        /// formatted as currency too.
        /// </summary>
        public static string formataValor(double valores)
        {
            return valores.ToString("C");
        }

        /// <summary>
        /// Hours come from TotalHours truncated, so whole days fold into the hour count and the
        /// result is not capped at 24. For example, 1 day 2 h 5 min 40 s gives 26 and 5, which
        /// becomes "26:05"; seconds are dropped. Durations of zero or less give a ten-dash
        /// placeholder.
        /// </summary>
        public static string ConverteTimeSpanToString(TimeSpan v)
        {
            int hour = (int)v.TotalHours;
            int minutes = v.Minutes;

            if (v.TotalSeconds > 0)
            {
                return $"{hour.ToString().PadLeft(2, '0')}:{minutes.ToString().PadLeft(2, '0')}";
            }
            else
                return "----------";

        }

        /// <summary>
        /// The result is the input with leading and trailing whitespace removed. A null input
        /// throws NullReferenceException on the first call.
        /// </summary>
        public static string limpaString(string valor)
        {
            valor = valor.TrimEnd();
            valor = valor.TrimStart();
            valor = valor.Trim();
            return valor;
        }

        /// <summary>
        /// Cuts at the last dot anywhere in the string, so "a.tar.gz" gives "a.tar" and ".env"
        /// gives "". A name with no dot is returned unchanged, and null or empty throws
        /// ArgumentException.
        /// </summary>
        public static String RemoveExtension(String fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("Nome do arquivo incorreto: ", "fileName");
            }

            var lastIndex = fileName.LastIndexOf('.');
            if (lastIndex == -1)
            {
                return fileName;
            }

            var filenameWithoutExtension = fileName.Substring(0, lastIndex);
            return filenameWithoutExtension;
        }

        /// <summary>
        /// The result keeps the dot: "foto.JPG" gives ".JPG". A name without a dot, or one ending
        /// in a dot such as "nome.", gives an empty string; null or empty throws.
        /// </summary>
        public static String GetFileExtension(String fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("O nome do arquivo não pode ser nulo ou vazio: ", "fileName");
            }

            var lastIndex = fileName.LastIndexOf('.');
            if ((lastIndex == -1) || (lastIndex == fileName.Length - 1))
            {
                return string.Empty;
            }

            var result = fileName.Substring(lastIndex);
            return result;
        }

        /// <summary>
        /// compara picks which box gets the X (1 = OK, 2 = PENDENTE, 3 = NÃO OK), and status picks
        /// which options are listed: "NP" lists all three, "N" lists OK and NÃO OK, "P" lists OK
        /// and PENDENTE, and anything else lists only OK. The X appears only if its option is
        /// listed, so compara 3 with "P" shows no mark at all. A compara outside 1–3 returns null.
        /// </summary>
        public static string formataStatusAtividade(int compara, string status)
        {
            string strFormatada = null;
            if (compara == 3)
            {
                if (status == "NP")
                    strFormatada = "(   ) OK | ( X ) NÃO OK | (   ) PENDENTE";
                else if (status == "N")
                    strFormatada = "(   ) OK | ( X ) NÃO OK";
                else if (status == "P")
                    strFormatada = "(   ) OK | (   ) PENDENTE";
                else
                    strFormatada = "(   ) OK";
            }
            else if (compara == 1)
            {
                if (status == "NP")
                    strFormatada = "( X ) OK | (   ) NÃO OK | (   ) PENDENTE";
                else if (status == "N")
                    strFormatada = "( X ) OK | (   ) NÃO OK";
                else if (status == "P")
                    strFormatada = "( X ) OK | (   ) PENDENTE";
                else
                    strFormatada = "( X ) OK";
            }
            else if (compara == 2)
            {
                if (status == "NP")
                    strFormatada = "(   ) OK | (   ) NÃO OK | ( X ) PENDENTE";
                else if (status == "N")
                    strFormatada = "(   ) OK | (   ) NÃO OK";
                else if (status == "P")
                    strFormatada = "(   ) OK | ( X ) PENDENTE";
                else
                    strFormatada = "(   ) OK";
            }
            return strFormatada;
        }

        /// <summary>
        /// valor is a count of minutes. 125 gives TotalHours 2.08, truncated to "02", plus ":05",
        /// which makes "02:05". 1500 gives "25:00" because hours are not wrapped at 24. The PadLeft
        /// on the ":mm" part has no effect, since that part is already three characters. Null gives
        /// the dash placeholder.
        /// </summary>
        public static string TempoDisponibilidade(int? valor)
        {
            if (valor != null)
            {
                var timeSpan = TimeSpan.FromMinutes((double)valor);
                return $"{((int)timeSpan.TotalHours).ToString().PadLeft(2, '0')}{timeSpan.ToString(@"\:mm").PadLeft(2, '0')}";
            }
            else
            {
                return "--------";
            }
        }

        #endregion

        #region Crypto

        public static string rest(string code)
        {
            var mac_address = JalleNex.Portable.Helpers.Crypto.CreateSalt(16);
            var cryptoPass = "CRYPTO_PASSWORD_PLACEHOLDER";
            return WebUtility.UrlEncode(JalleNex.Portable.Helpers.Crypto.DecryptAes(JalleNex.Portable.Helpers.Crypto.EncryptAes(code, cryptoPass, mac_address), cryptoPass, mac_address));
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// The five candidates are tested in the fixed order X, L, O, C, P, and the first non-empty
        /// one wins. Each letter means its own id is set while the next, more specific one is empty
        /// or null. For example, cliente 5, local 12 and objeto null give "L", with 12. If no
        /// candidate applies, the key is "" and the value is 0.
        /// </summary>
        public static Dictionary<string, int> RetonaIdTipo(OSInfo os)
        {
            var dicFiltro = new Dictionary<string, int>();

            string tipo = (from id
                           in new[] {
                               (os.id_cliente > 0 && (os.id_local_ordem_servico == 0 || os.id_local_ordem_servico == null))
                               ? "X" : "",
                               ((os.id_local_ordem_servico > 0 && (os.id_objeto_ordem_servico == 0 || os.id_objeto_ordem_servico == null))
                               ? "L" : ""),
                               ((os.id_objeto_ordem_servico > 0 && (os.id_componente_ordem_servico == 0 || os.id_componente_ordem_servico == null))
                               ? "O" : ""),
                               ((os.id_componente_ordem_servico > 0 && (os.id_peca_ordem_servico == 0 || os.id_peca_ordem_servico == null))
                               ? "C" : ""),
                               ((os.id_componente_ordem_servico > 0 && (os.id_peca_ordem_servico > 0 || os.id_peca_ordem_servico != null)) ? "P" : "") 
                           }
                           where !string.IsNullOrEmpty(id)
                           select id).FirstOrDefault() ?? "";

            // For each possible letter, the matching id is non-null: X and L through O require it
            // to be greater than zero, and P requires peca to be non-null. The int cast below can
            // therefore not meet a null. The empty-key case falls through to 0.
            int? idFiltro = tipo == "X" ? os.id_cliente : tipo == "L" ? os.id_local_ordem_servico : tipo == "O" ? os.id_objeto_ordem_servico : tipo == "C" ? os.id_componente_ordem_servico : tipo == "P" ? os.id_peca_ordem_servico : 0;

            // The dictionary returned always holds exactly one entry, keyed by the chosen letter.
            dicFiltro.Add(tipo, (int)idFiltro);
            return dicFiltro;
        }
        /// <summary>
        /// Same order of preference as RetonaIdTipo, starting from objeto: no positive objeto gives
        /// "L", a positive objeto without a positive componente gives "O", a positive componente
        /// without a positive peca gives "C", and a positive peca gives "P". A null compares as
        /// false in the lifted &lt;= and &gt; tests, so each branch also checks for null
        /// explicitly.
        /// </summary>
        public static string tipoOS(int? id_loc, int? id_obj, int? id_comp, int? id_peca)
        {
            string tipo = null;

            if (id_obj <= 0 || id_obj == null)
                tipo = "L";
            else if (id_obj > 0 && (id_comp <= 0 || id_comp == null))
                tipo = "O";
            else if (id_comp > 0 && (id_peca <= 0 || id_peca == null))
                tipo = "C";
            else if (id_peca > 0)
                tipo = "P";

            return tipo;
        }

        /// <summary>
        /// Builds a new 200×150 popup with no footer on every call and shows a single centred label
        /// in it. Nothing keeps a reference to the popup afterwards.
        /// </summary>
        public static void MsgPermissao()
        {
            var popupLayout = new SfPopupLayout();

            DataTemplate popuptemplate = new DataTemplate(() => 
            { 
                return new Label() { Text = "Sem permissão de acesso.", HorizontalTextAlignment = TextAlignment.Center};
            });
            popupLayout.PopupView.HeightRequest = 150;
            popupLayout.PopupView.WidthRequest = 200;
            popupLayout.PopupView.ShowFooter = false;
            popupLayout.PopupView.ContentTemplate = popuptemplate;
            popupLayout.Show(false);
        }

        /// <summary>
        /// A JSON reply is copied field by field into a new RetornoWebApi. Text that fails to
        /// deserialize, or deserializes to null so that retorno.success throws, lands in the catch.
        /// </summary>
        public static RetornoWebApi TrataMsgWebApi(string registros)
        {
            try
            {
                var retorno = JsonConvert.DeserializeObject<RetornoWebApi>(registros);
                return new RetornoWebApi
                {
                    success = retorno.success,
                    warning = retorno.warning,
                    msg = retorno.msg,
                    dados = retorno.dados
                };
            }
            catch (Exception e)
            {
                // In the fallback, the raw text becomes the message, and it counts as a failure
                // only when it is exactly "Erro". Any other plain text, such as "Timeout", is
                // reported as a success without a warning.
                return new RetornoWebApi
                {
                    success = registros == "Erro" ? false : true,
                    warning = false,
                    msg = registros
                };
            }
        }

        /// <summary>
        /// Full path from a raw API reply to a toast. A warning takes precedence over success when
        /// the message kind is chosen.
        /// </summary>
        public static void RetornaMsgWebApi(string registros)
        {
            var retorno = TrataMsgWebApi(registros);
            int tipo_msg = TrataTipoMsg(retorno.success, retorno.warning);
            RetornaMsg(retorno.msg, tipo_msg);
        }

        /// <summary>
        /// Creates a fresh AcrUserDialogs for each message. msg_color carries the 1/2/3 kind from
        /// TrataTipoMsg, and duracao defaults to 3.
        /// </summary>
        public static void RetornaMsg(string msg, int msg_color, int duracao = 3)
        {
            var userDialogs = new AcrUserDialogs();
            userDialogs.RetornaToastDialog(msg, msg_color, duracao);
        }

        /// <summary>
        /// The numbers line up with the kinds from TrataTipoMsg: 1 success, 2 warning, 3 error.
        /// </summary>
        public enum POP_Icon { Success = 1, Warning = 2, Error = 3 }

        public enum POP_Color { Green = 1, Yellow = 2, Red = 3 }

        /// <summary>
        /// Durations, in seconds, of a message by its kind.
        /// </summary>
        public static class ErrorTypeMessage
        {
            public const int Success = 3;
            public const int Warning = 3;
            public const int Error = 5;
        }

        /// <summary>
        /// The icon gives the kind of the message; the colour follows it.
        /// </summary>
        public static void RetornaMsg(string msg, POP_Icon icone, POP_Color cor)
        {
            RetornaMsg(msg, (int)icone);
        }

        /// <summary>
        /// Passes the enum's underlying integer on as the message kind, so its members must use the
        /// same 1/2/3 numbering the toast dialog expects.
        /// </summary>
        public static void RetornaMsg(string msg, Enumerators.TypeMsgEnum tipo, int duracao = 3)
        {
            RetornaMsg(msg, (int)tipo, duracao);
        }

        /// <summary>
        /// warning is checked first: (true, true) gives 2, (true, false) gives 1, and (false,
        /// false) gives 3.
        /// </summary>
        public static int TrataTipoMsg(bool success, bool warning= false)
        {
            return warning ? 2 : success ? 1 : 3;
        }

        /// <summary>
        /// Fills the caller's existing popup in place and does not show it; the caller calls Show
        /// when ready. On any failure, an error toast is shown and the exception is rethrown, so
        /// the caller still sees it.
        /// </summary>
        public void RetornoPopup1(string titulo, List<object> elementos, ref SfPopupLayout popupLayout)
        {
            try
            {
                StackLayout stack_opcoes = RetornoCabecalhoPopup(titulo);

                foreach (var item in elementos)
                {
                    // Each element is added with an 'as View' cast after the header's three
                    // children, in list order.
                    stack_opcoes.Children.Add(item as View);
                }

                // DataTemplate
                DataTemplate popuptemplate = new DataTemplate(() =>
                {
                    // The template hands back the same StackLayout instance every time it is
                    // applied; it does not build a new view tree.
                    return stack_opcoes;
                });

                // Height follows the content, and no header, footer or close button is shown, so
                // the StackLayout (handle bar, title, separator, options) is the whole popup.
                // Closing must be done by the caller or by dismissal outside the popup.
                popupLayout.PopupView.AutoSizeMode = AutoSizeMode.Height;
                popupLayout.PopupView.AnimationMode = AnimationMode.SlideOnBottom;
                popupLayout.PopupView.ShowFooter = false;
                popupLayout.PopupView.ShowHeader = false;
                popupLayout.PopupView.ShowCloseButton = false;
                popupLayout.PopupView.ContentTemplate = popuptemplate;
                popupLayout.PopupView.HorizontalOptions = LayoutOptions.FillAndExpand;
                popupLayout.PopupView.VerticalOptions = LayoutOptions.StartAndExpand;
            }
            catch (Exception e)
            {
                RetornaMsg($"Erro: {e.Message}", 3, 3);
                throw;
            }
        }

        /// <summary>
        /// Same layout as RetornoPopup1, but builds and returns a new SfPopupLayout without showing
        /// it. Errors are shown as a toast and then rethrown.
        /// </summary>
        public static SfPopupLayout RetornoPopup(string titulo, List<object> elementos)
        {
            try
            {
                var popupLayout = new SfPopupLayout();

                StackLayout stack_opcoes = RetornoCabecalhoPopup(titulo);

                foreach (var item in elementos)
                {
                    stack_opcoes.Children.Add(item as View);
                }

                // DataTemplate
                DataTemplate popuptemplate = new DataTemplate(() =>
                {
                    return stack_opcoes;
                });

                popupLayout.PopupView.AutoSizeMode = AutoSizeMode.Height;
                popupLayout.PopupView.AnimationMode = AnimationMode.SlideOnBottom;
                popupLayout.PopupView.ShowFooter = false;
                popupLayout.PopupView.ShowHeader = false;
                // The white background is the only setting that differs from RetornoPopup1.
                popupLayout.PopupView.BackgroundColor = Color.White;
                popupLayout.PopupView.ShowCloseButton = false;
                popupLayout.PopupView.ContentTemplate = popuptemplate;
                popupLayout.PopupView.HorizontalOptions = LayoutOptions.FillAndExpand;
                popupLayout.PopupView.VerticalOptions = LayoutOptions.StartAndExpand;

                return popupLayout;
            }
            catch (Exception e)
            {
                RetornaMsg($"Erro: {e.Message}", 3, 3);
                throw;
            }
        }

        /// <summary>
        /// Returns a StackLayout with a 10-unit margin that already holds three children: a small
        /// centred bar, the bold title, and a 1-unit grey separator line. Callers append their own
        /// views after these.
        /// </summary>
        public static StackLayout RetornoCabecalhoPopup(string titulo)
        {
            try
            {
                var stack_opcoes = new StackLayout { Margin = new Thickness(10, 10, 10, 10) };

                BoxView img_transparencia = new BoxView()
                {
                    Margin = new Thickness(0, 5, 0, 0),
                    HeightRequest = 7,
                    CornerRadius = 2,
                    WidthRequest = 35,
                    HorizontalOptions = LayoutOptions.Center,
                    Color = Color.FromHex("{StaticResource TitleColor}")
                };
                stack_opcoes.Children.Add(img_transparencia);

                Label Lbl_titulo = new Label()
                {
                    Text = titulo,
                    HorizontalOptions = LayoutOptions.Center,
                    FontSize = 17,
                    Padding = new Thickness(0, 5, 0, 5),
                    FontAttributes = FontAttributes.Bold
                };

                stack_opcoes.Children.Add(Lbl_titulo);

                // This 1-unit-high BoxView serves as the line dividing the title from the options.
                BoxView img_0 = new BoxView()
                {
                    HeightRequest = 1,
                    Margin = new Thickness(0, 0, 0, 5),
                    Color = Color.FromHex("#C0C0C0")
                };
                stack_opcoes.Children.Add(img_0);

                return stack_opcoes;
            }
            catch (Exception e)
            {
                RetornaMsg($"Erro: {e.Message}", 3, 3);
                throw;
            }
        }

        /// <summary>
        /// Retorna Dados selecionados no Seletor de DataPicker
        /// </summary>
        public static DateTime GetSelectedItems(System.Collections.ICollection collection)
        {
            // Joins the picker's selected items, each followed by a space, into one string of the
            // form "dd MMM yyyy HH mm ", which the fixed offsets below depend on.
            string itemsString = string.Empty;
            int count = 0;
            foreach (var item in collection)
            {
                itemsString += item?.ToString();
                itemsString += " ";
                count++;
            }

            CultureInfo culture = new CultureInfo("pt-BR");

            // Fixed positions: day at 0–1, month abbreviation at 3–5, year at 7–10, hour at 12–13
            // and minute at 15–16. A one-digit day or hour without a leading zero shifts every
            // later field, so the parsing breaks.
            var dia = Convert.ToInt32(itemsString.Substring(0, 2));
            var mes = DateTime.ParseExact(itemsString.Substring(3, 3).ToString(), "MMM", culture).Month;
            var ano = Convert.ToInt32(itemsString.Substring(7, 4));
            var hora = Convert.ToInt32(itemsString.Substring(12, 2));
            var minuto = Convert.ToInt32(itemsString.Substring(15, 2));

            return new DateTime(ano, mes, dia, hora, minuto, 0);
        }

        /// <summary>
        /// Produces the five picker values in the order and widths GetSelectedItems expects: a
        /// two-digit day, the first three letters of the pt-BR month name, the year, a two-digit
        /// hour and a two-digit minute.
        /// </summary>
        public static ObservableCollection<object> CriaDataHotaField()
        {

            ObservableCollection<object> source = new ObservableCollection<object>();
            CultureInfo culture = new CultureInfo("pt-BR");

            // Zero-pads day, hour and minute, so that the fixed offsets in GetSelectedItems stay
            // valid.
            if (DateTime.Now.Date.Day < 10)
                source.Add("0" + DateTime.Now.Date.Day.ToString());
            else
                source.Add(DateTime.Now.Date.Day.ToString());

            // GetMonthName returns the full pt-BR name, and the Substring keeps its first three
            // letters, so "março" becomes "mar".
            source.Add(culture.DateTimeFormat.GetMonthName(DateTime.Now.Date.Month).Substring(0, 3));
            source.Add(DateTime.Now.Date.Year.ToString());

            if (DateTime.Now.Hour < 10)
                source.Add("0" + DateTime.Now.Hour.ToString());
            else
                source.Add(DateTime.Now.Hour.ToString());

            if (DateTime.Now.Minute < 10)
                source.Add("0" + DateTime.Now.Minute.ToString());
            else
                source.Add(DateTime.Now.Minute.ToString());

            return source;
        }

        /// <summary>
        /// The result is true when the permission is NOT granted, so a true result means the caller
        /// still has to request it. "C" means camera, "L" means location while in use, "R" means
        /// storage read and write, and any other code gives false.
        /// </summary>
        public static async Task<bool> VerificarPermissao(string permissao)
        {
            switch (permissao)
            {
                case "C":
                    var cameraStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
                    return cameraStatus != PermissionStatus.Granted;
                case "L":
                    var locationStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                    return locationStatus != PermissionStatus.Granted;
                case ("R"):
                    // The OS version is read for every "R" check, including on iOS, where it is
                    // not used in the conditions below.
                    int versaoAndroid = DependencyService.Get<IDeviceInfoService>().GetOSVersion();
                    PermissionStatus readStatus;
                    // && binds tighter than ||, so this reads as (Android and version below 33) or
                    // iOS. On Android 33 and above, and on any other platform, storage counts as
                    // granted without being checked.
                    if (Device.RuntimePlatform == Device.Android && versaoAndroid < 33 || Device.RuntimePlatform == Device.iOS)
                    {
                        readStatus = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
                    }
                    else
                    {
                        readStatus = PermissionStatus.Granted;
                    }

                    PermissionStatus writeStatus;
                    if (Device.RuntimePlatform == Device.Android && versaoAndroid < 33 || Device.RuntimePlatform == Device.iOS)
                    {
                        writeStatus = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();
                    }
                    else
                    {
                        writeStatus = PermissionStatus.Granted;
                    }

                    // True if either storage permission is missing.
                    return readStatus != PermissionStatus.Granted || writeStatus != PermissionStatus.Granted;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds a new button on every call. "AzulClaroColor" must exist in the application
        /// resources as a Color, or the lookup and cast fail.
        /// </summary>
        public static Button BtnVisualizarOS()
        {
            var botao = new Button()
            {
                Text = "Visualizar",
                BackgroundColor = ((Color)Application.Current.Resources["AzulClaroColor"]),
                TextColor = Color.White,
                CornerRadius = 20,
                WidthRequest = 120,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.Center
            };
            return botao;
        }

        /// <summary>
        /// Appends to the collection without clearing it. "F" gets Solicitação and Programação, and
        /// every other type also gets Fechamento.
        /// </summary>
        public static void AdicionarTiposDatas(ObservableCollection<ComboTipoDatas> tipoDatasCollection, string tipo)
        {
            if (tipo == "F")
            {
                tipoDatasCollection.Add(new ComboTipoDatas { id_tipo_data = "S", descricao = "Data de Solicitação" });
                tipoDatasCollection.Add(new ComboTipoDatas { id_tipo_data = "G", descricao = "Data de Programação" });
            }
            else
            {
                tipoDatasCollection.Add(new ComboTipoDatas { id_tipo_data = "S", descricao = "Data de Solicitação" });
                tipoDatasCollection.Add(new ComboTipoDatas { id_tipo_data = "G", descricao = "Data de Programação" });
                tipoDatasCollection.Add(new ComboTipoDatas { id_tipo_data = "F", descricao = "Data de Fechamento" });
            }
        }

        /// <summary>
        /// Appends in a fixed order and does not clear first. Traced: "H" gives H, P, M; "O" gives
        /// V, A, E, H, P, M, D, R, C, Todas; "F" gives V, A, H, P, M, Todas; any other type gives
        /// V, A, H, P, M, C, Todas.
        /// </summary>
        public static void AdicionarSituacoes(ObservableRangeCollection<ComboSituacao> situacaoCollection, string tipo)
        {
            if (tipo != "H")
            {
                situacaoCollection.Add(new ComboSituacao { id_situacao = "V", descricao = "Vencida" });
                situacaoCollection.Add(new ComboSituacao { id_situacao = "A", descricao = "Em Aberta" });
            }

            if (tipo == "O")
            {
                situacaoCollection.Add(new ComboSituacao { id_situacao = "E", descricao = "Em Execução"});
            }

            situacaoCollection.Add(new ComboSituacao { id_situacao = "H", descricao = "Para Hoje" });
            situacaoCollection.Add(new ComboSituacao { id_situacao = "P", descricao = "Próximo 07 dias" });
            situacaoCollection.Add(new ComboSituacao { id_situacao = "M", descricao = "Próximo 30 dias" });

            if (tipo == "O")
            {
                situacaoCollection.Add(new ComboSituacao { id_situacao = "D", descricao = "Cancelada" });
                situacaoCollection.Add(new ComboSituacao { id_situacao = "R", descricao = "Rejeitada"});
            }

            if (tipo != "F" && tipo != "H")
            {
                situacaoCollection.Add(new ComboSituacao { id_situacao = "C", descricao = "Concluída" });
            }

            if (tipo != "H")
            {
                // "Todas" carries a null id_situacao, unlike every other entry.
                situacaoCollection.Add(new ComboSituacao { id_situacao = null, descricao = "Todas" });
            }
        }

        /// <summary>
        /// Ids 1 to 3 run from highest to lowest priority. Items are appended to whatever the
        /// collection already holds.
        /// </summary>
        public static void AdicionarPrioridade(ObservableRangeCollection<ComboBox> prioridadeCollection)
        {
            prioridadeCollection.Add(new ComboBox { Id = 1, Descricao = "Alta"});
            prioridadeCollection.Add(new ComboBox { Id = 2, Descricao = "Média" });
            prioridadeCollection.Add(new ComboBox { Id = 3, Descricao = "Baixa"});
        }

        /// <summary>
        /// Copies from the stream's current position to its end. The source stream is left open for
        /// the caller to dispose.
        /// </summary>
        public static byte[] ReadStream(Stream stream)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// parameter must be an IList in the order day, month abbreviation, year, hour, minute, the
        /// same order CriaDataHotaField produces.
        /// </summary>
        public static DateTime AjustaDataHoraDataPickerView(object parameter)
        {
            Dictionary<string, int> dicMes = new Dictionary<string, int>();
            dicMes.Add("jan", 1);
            dicMes.Add("fev", 2);
            dicMes.Add("mar", 3);
            dicMes.Add("abr", 4);
            dicMes.Add("mai", 5);
            dicMes.Add("jun", 6);
            dicMes.Add("jul", 7);
            dicMes.Add("ago", 8);
            dicMes.Add("set", 9);
            dicMes.Add("out", 10);
            dicMes.Add("nov", 11);
            dicMes.Add("dez", 12);

            var strMes = ((IList)parameter)[1].ToString();
            var intMes = 0;
            // The month lookup is case-insensitive through ToLower. An unknown abbreviation leaves
            // intMes at 0, and the DateTime constructor then throws ArgumentOutOfRangeException.
            // Non-numeric day, year, hour or minute values throw FormatException in Int32.Parse.
            dicMes.TryGetValue(strMes.ToLower(), out intMes);
            var ano = Int32.Parse(((IList)parameter)[2].ToString());
            var dia = Int32.Parse(((IList)parameter)[0].ToString());
            var hora = Int32.Parse(((IList)parameter)[3].ToString());
            var min = Int32.Parse(((IList)parameter)[4].ToString());

            return new DateTime(ano, intMes, dia, hora, min, 0);
        }

        /// <summary>
        /// Matches ".pdf" anywhere in the name, in exactly those two casings, and shows a fixed PDF
        /// icon instead of the file path.
        /// </summary>
        public static string RetornaCaminhoImage(ImagemView item)
        {
            if (item.nome_imagem.Contains(".pdf") || item.nome_imagem.Contains(".PDF"))
                return "file_pdf.png";
            else
                return item.caminho_imagem;
        }

        /// <summary>
        /// The stream is copied from its current position into memory first. The photo is named
        /// from the caller's counter, so the caller must advance countFoto to keep the names
        /// distinct.
        /// </summary>
        public static void AddFoto(ObservableCollection<ImagemView> Imagems, Stream file, int countFoto)
        {
            MemoryStream MyMemoryStream = new MemoryStream();

            file.CopyTo(MyMemoryStream);
            // The check uses the source stream's Length, so an empty file adds nothing to the
            // collection.
            if (file.Length > 0)
            {
                Imagems.Add(new ImagemView
                {
                    save_file = MyMemoryStream.ToArray(),
                    imagem = ImageSource.FromStream(() =>
                    {
                        // Each call builds a new MemoryStream from a fresh array copy, so the
                        // image can be loaded more than once without reading a stream that has
                        // already been consumed.
                        return new MemoryStream(MyMemoryStream.ToArray());
                    }),
                    nome_imagem = $"Foto_{countFoto}",
                    remover = true
                });
            }
        }

        /// <summary>
        /// Updates only the first item that matches. If none matches, nothing happens.
        /// </summary>
        public static void UpdateItemInCollection<T>(ObservableRangeCollection<T> collection, Func<T, bool> matchPredicate, Action<T> updateAction) where T : class
        {
            var item = collection.FirstOrDefault(matchPredicate);
            if (item != null)
            {
                var index = collection.IndexOf(item);
                // Removing and reinserting the item at the same index raises collection-change
                // notifications, so bound lists redraw the item even when updateAction changes
                // properties that raise no change events of their own.
                collection.Remove(item);
                updateAction(item);
                collection.Insert(index, item);
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only parts are dropped before the join, so ("A", " ", null,
        /// "B") gives "A, B" with no empty segments.
        /// </summary>
        public static string FormatEndereco(params string[] addressParts)
        {
            var validParts = addressParts.Where(part => !string.IsNullOrWhiteSpace(part));
            return string.Join(", ", validParts);
        }

        #endregion

    }
}
