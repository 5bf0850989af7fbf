/*
 * General option record with a type, integer id, code and description. Each value is exposed
 * through a property over its private field with no validation, so any value, including null, is
 * stored exactly as given.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalleNex.Portable.Models
{
    public class ComboBox
    {
        private string tipo;
        private int id;
        private string codigo;
        private string descricao;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }
}
