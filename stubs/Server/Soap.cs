// Stand-in for the company's ASMX web services: the SOAP 1.1 document/literal (wrapped) wire format, read and written
// from the app's own proxy classes (their SoapDocumentMethod attributes, parameter and return types) through
// XmlSerializer, so element names and namespaces are exactly the ones the proxies send and expect.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Server
{
    /// <summary>One .asmx service: the proxy type it is read from and the object whose methods do the work.</summary>
    public class ServicoSoap
    {
        private const string NsEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly Dictionary<string, OperacaoSoap> porAcao = new Dictionary<string, OperacaoSoap>();
        private readonly Dictionary<string, OperacaoSoap> porNome = new Dictionary<string, OperacaoSoap>();
        private readonly object manipulador;

        public string Nome { get; }

        /// <summary>Operations of the proxy that have a method of the same name on the handler.</summary>
        public IEnumerable<string> Operacoes => porNome.Keys;

        public ServicoSoap(string nome, Type proxy, object manipulador)
        {
            Nome = nome;
            this.manipulador = manipulador;
            var binding = proxy.GetCustomAttribute<WebServiceBindingAttribute>();
            string nsPadrao = binding?.Namespace ?? "http://tempuri.org/";
            foreach (var metodo in proxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                var atributo = metodo.GetCustomAttribute<SoapDocumentMethodAttribute>();
                if (atributo == null)
                    continue;
                var alvo = manipulador.GetType().GetMethod(metodo.Name, BindingFlags.Public | BindingFlags.Instance);
                if (alvo == null)
                    continue;
                var op = new OperacaoSoap(metodo, atributo, nsPadrao, alvo);
                porAcao[op.Acao] = op;
                porNome[metodo.Name] = op;
            }
        }

        /// <summary>Answers one SOAP request: returns the response envelope and the HTTP status.</summary>
        public byte[] Responde(string soapAction, Stream corpo, out int status)
        {
            var doc = new XmlDocument { PreserveWhitespace = false };
            doc.Load(corpo);
            var body = doc.DocumentElement?.ChildNodes.OfType<XmlElement>()
                .FirstOrDefault(e => e.LocalName == "Body" && e.NamespaceURI == NsEnvelope);
            var elemento = body?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (elemento == null)
            {
                status = 500;
                return Falha("soap:Client", "Envelope sem corpo.");
            }
            string acao = (soapAction ?? "").Trim().Trim('"');
            if (!porAcao.TryGetValue(acao, out var op) && !porNome.TryGetValue(elemento.LocalName, out op))
            {
                status = 500;
                return Falha("soap:Client", "Operação desconhecida: " + (acao.Length > 0 ? acao : elemento.LocalName));
            }
            object[] argumentos;
            using (var leitor = new XmlNodeReader(elemento))
            {
                leitor.MoveToContent();
                argumentos = (object[])op.Leitor.Deserialize(leitor);
            }
            object resultado;
            try
            {
                lock (Dados.Trava)
                    resultado = op.Alvo.Invoke(manipulador, argumentos);
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine($"{Nome}.{op.Nome}: {ex.InnerException}");
                status = 500;
                return Falha("soap:Server", ex.InnerException?.Message ?? ex.Message);
            }
            status = 200;
            return Envelope(w => op.Escritor.Serialize(w, new[] { resultado }));
        }

        private static byte[] Envelope(Action<XmlWriter> conteudo)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", NsEnvelope);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", NsEnvelope);
                conteudo(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }

        private static byte[] Falha(string codigo, string mensagem) => Envelope(w =>
        {
            w.WriteStartElement("soap", "Fault", NsEnvelope);
            w.WriteElementString("faultcode", codigo);
            w.WriteElementString("faultstring", mensagem);
            w.WriteEndElement();
        });
    }

    /// <summary>One operation: its SOAPAction, the serializer of its request wrapper and of its response wrapper.</summary>
    public class OperacaoSoap
    {
        public string Nome { get; }
        public string Acao { get; }
        public XmlSerializer Leitor { get; }
        public XmlSerializer Escritor { get; }
        public MethodInfo Alvo { get; }

        public OperacaoSoap(MethodInfo metodo, SoapDocumentMethodAttribute atributo, string nsPadrao, MethodInfo alvo)
        {
            Nome = metodo.Name;
            Alvo = alvo;
            string nsPedido = Valor(atributo.RequestNamespace) ?? nsPadrao;
            string nsResposta = Valor(atributo.ResponseNamespace) ?? nsPadrao;
            Acao = Valor(atributo.Action) ?? nsPadrao + metodo.Name;

            // One importer per mapping: Mono's importer refuses a second wrapper in the same name table.
            var parametros = metodo.GetParameters().Select(p => new XmlReflectionMember
            {
                MemberName = p.Name,
                MemberType = p.ParameterType,
                XmlAttributes = new XmlAttributes(p),
            }).ToArray();
            var pedido = new XmlReflectionImporter(nsPadrao).ImportMembersMapping(Valor(atributo.RequestElementName) ?? metodo.Name, nsPedido, parametros, true);

            var retorno = new XmlReflectionMember
            {
                MemberName = metodo.Name + "Result",
                MemberType = metodo.ReturnType,
                XmlAttributes = new XmlAttributes(metodo.ReturnTypeCustomAttributes),
            };
            var resposta = new XmlReflectionImporter(nsPadrao).ImportMembersMapping(Valor(atributo.ResponseElementName) ?? metodo.Name + "Response", nsResposta, new[] { retorno }, true);

            // Built apart: Mono keys a mapping by its members' types, so an op taking one string and returning one
            // string would clash.
            Leitor = XmlSerializer.FromMappings(new XmlMapping[] { pedido })[0];
            Escritor = XmlSerializer.FromMappings(new XmlMapping[] { resposta })[0];
        }

        private static string Valor(string s) => string.IsNullOrEmpty(s) ? null : s;
    }
}
