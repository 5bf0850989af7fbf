/*
 * Groups the values for one deletion, namely ids for the order, item, store and worker plus a
 * parameter, a subtitle and an image path.
 */
namespace JalleNex.Portable.Models
{
    public class ModelExclusao
    {
        public int id_ordem_servico { get; set; }
        public int Id_exclusao { get; set; }
        public int Id_Loja { get; set; }
        public int Id_funcionario_tempo_mao_de_obra { get; set; }
        public string Parametro_exclusao { get; set; }
        public string Subtitle { get; set; }
        public string Caminho_imagem { get; set; }
    }
}
