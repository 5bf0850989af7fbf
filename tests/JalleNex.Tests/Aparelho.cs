using System;
using System.IO;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalleNex.Tests
{
    /// <summary>
    /// O aparelho dos testes: uma pasta de dados nova e o app iniciado pela atividade de entrada,
    /// como o Device faz.
    /// </summary>
    public static class Aparelho
    {
        public static string PastaDados { get; private set; }

        public static Screen Liga()
        {
            PastaDados = Path.Combine(Path.GetTempPath(), "jallenex-teste-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(PastaDados);
            Environment.SetEnvironmentVariable("DEVICE_DATA_DIR", PastaDados);
            return Screen.Start(typeof(ObsaBex.MainActivity));
        }
    }
}
