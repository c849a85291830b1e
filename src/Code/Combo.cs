/*
 * Pairs a display text with a stored code, so a combo box can show Nome through DisplayMember and
 * return Valor through ValueMember.
 */
namespace PocketPCMediaCombustivel.Code
{
    public class Combo
    {
        private string _nome;
        private string _valor;


        public Combo(string nome, string valor)
        {
            this.Nome = nome;
            this.Valor = valor;
        }
        public string Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
