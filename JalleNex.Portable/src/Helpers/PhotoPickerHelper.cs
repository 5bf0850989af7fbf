/*
 * Gets a photo from the camera or the gallery and returns it as a resized JPEG stream with the
 * picked file's name. Both entry points ask Util.VerificarPermissao first, and open a
 * FormPermissao modal instead when it returns true. Otherwise they hand the FileResult to
 * ReduzirImagem, which converts HEIC on iOS through IImageConverterService, decodes with SkiaSharp
 * and re-encodes. Cancel, pending permission and errors all return (null, null), with errors also
 * shown via Util.RetornaMsg, so callers can only test Stream for null.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Views.Home;
using SkiaSharp;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.Helpers
{
    public static class PhotoPickerHelper
    {
        public static async Task<(Stream Stream, string Name)> TirarFotoAsync()
        {
            try
            {
                // When true, the capture is abandoned after pushing the modal; the caller gets
                // (null, null) and must start again.
                bool mostrarFormPermissao = await Util.VerificarPermissao("C");

                if (mostrarFormPermissao)
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("C"), false);
                    return (null, null);
                }

                if (!MediaPicker.IsCaptureSupported)
                {
                    Util.RetornaMsg("Nenhuma câmera disponível.", 2, 3);
                    return (null, null);
                }

                FileResult foto = await MediaPicker.CapturePhotoAsync();

                if (foto == null)
                {
                    return (null, null); // Usuário cancelou a captura
                }

                // ReduzirImagem ignores proportions, so a portrait 3000 by 4000 photo is stretched
                // into this 800 by 600 frame.
                Stream imagemRedimensionada = await ReduzirImagem(foto, 800, 600);
                return (imagemRedimensionada, foto.FileName);
            }
            catch (Exception ex)
            {
                // Also catches ReduzirImagem's wrapped exceptions, so a decode failure shows as
                // 'Erro: Erro ao processar a imagem: ...'.
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            return (null, null);
        }

        public static async Task<(Stream Stream, string Name)> GaleriaFotoAsync()
        {
            try
            {
                bool mostrarFormPermissao = await Util.VerificarPermissao("R");

                if (mostrarFormPermissao)
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("R"), false);
                    return (null, null);
                }

                FileResult foto = await MediaPicker.PickPhotoAsync();

                if (foto == null)
                {
                    return (null, null); // Usuário cancelou a seleção
                }

                // Gallery picks become 800 by 800, so a 4000 by 3000 photo loses its 4:3 shape.
                Stream imagemRedimensionada = await ReduzirImagem(foto, 800, 800);
                return (imagemRedimensionada, foto.FileName);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            return (null, null);
        }

        /// <summary>
        /// Opens the file, decodes it into an SKBitmap, scales it to exactly the given width and
        /// height with Mitchell filtering, and returns a quality 80 JPEG in a new stream at
        /// position 0 that the caller owns. Every failure, its own checks included, is rethrown
        /// wrapped, with the original as the inner exception.
        /// </summary>
        public static async Task<Stream> ReduzirImagem(FileResult foto, int larguraDesejada, int alturaDesejada)
        {
            try
            {
                using (var fotoStream = await foto.OpenReadAsync())
                {
                    Stream imagemStream = fotoStream;

                    if (imagemStream == null || imagemStream.Length == 0)
                    {
                        throw new Exception("O stream da imagem está vazio ou inválido.");
                    }

                    // Detecta se o arquivo é HEIC e converte usando o serviço específico da plataforma
                    if (foto.ContentType.ToLower().Contains("heic") && Device.RuntimePlatform == Device.iOS)
                    {
                        // Reached only for HEIC files on iOS; elsewhere HEIC goes straight to
                        // SKBitmap.Decode, and the null check below throws if it cannot decode.
                        var converter = DependencyService.Get<IImageConverterService>();
                        if (converter == null)
                        {
                            throw new Exception("Serviço de conversão HEIC para JPEG não disponível.");
                        }

                        // Converte o HEIC para JPEG
                        imagemStream = await converter.ConvertHeicToJpegAsync(fotoStream);

                        if (imagemStream == null || imagemStream.Length == 0)
                        {
                            throw new Exception("Falha na conversão de HEIC para JPEG.");
                        }
                    }

                    // Rewinds whichever stream is in use, since the converted stream's position is
                    // not known here.
                    imagemStream.Seek(0, SeekOrigin.Begin);

                    using (var bitmap = SKBitmap.Decode(imagemStream))
                    {
                        if (bitmap == null)
                        {
                            throw new Exception("Erro ao carregar a imagem. Formato não suportado.");
                        }

                        var resizedBitmap = new SKBitmap(larguraDesejada, alturaDesejada);

                        if (!bitmap.Resize(resizedBitmap, SKBitmapResizeMethod.Mitchell))
                        {
                            throw new Exception("Falha ao redimensionar a imagem.");
                        }

                        using (var image = SKImage.FromBitmap(resizedBitmap))
                        using (var memoryStream = new MemoryStream())
                        {
                            image.Encode(SKEncodedImageFormat.Jpeg, 80).SaveTo(memoryStream);
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            // Copies the bytes into a fresh MemoryStream because memoryStream is
                            // disposed as this block exits.
                            return new MemoryStream(memoryStream.ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao processar a imagem: " + ex.Message, ex); // Inclui a exceção original
            }
        }
    }
}
