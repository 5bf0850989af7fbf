/*
 * Groups ids, name and path strings, a Xamarin.Forms ImageSource and raw bytes. id_imagem is a
 * string, unlike the int ids, and remover defaults to false.
 */
using Xamarin.Forms;

namespace JalleNex.Portable.Models
{
    public class ImagemView
    {
        public int id_ordem_servico { get; set; }

        public int id_materiais { get; set; }

        public string nome_imagem { get; set; }

        public string caminho_imagem_real { get; set; }

        public string caminho_imagem { get; set; }

        public string id_imagem { get; set; }

        public ImageSource imagem { get; set; }

        public byte[] save_file { get; set; }

        public bool remover { get; set; }

    }
}
