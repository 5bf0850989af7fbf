/*
 * Pairs an integer category id with its description text, each property passing straight through
 * to a private backing field without checks or defaults beyond zero and null.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalleNex.Portable.Models
{
    public class ComboCategoriaReceita
    {
        private int _id_categoria_receita;
        private string _descricao_categoria_receita;
        public int id_categoria_receita
        {
            get { return _id_categoria_receita; }
            set { _id_categoria_receita = value; }
        }
        public string descricao_categoria_receita
        {
            get { return _descricao_categoria_receita; }
            set { _descricao_categoria_receita = value; }
        }
    }
}
