/*
 * Carries one fuel record between the screens and InserirDAO. InserirDados and AlterarDados copy
 * each property into a named SQL parameter for TB_COMBUSTIVEL. Only DataComb and ChComb are typed;
 * every distance, volume and money value travels as text.
 */
using System;

namespace PocketPCMediaCombustivel.Code
{
    public class CombustivelDTO
    {
        /// <summary>
        /// Row key that AlterarDados matches against CH_COMB. InserirDados never sends it, so it
        /// matters only when updating an existing row.
        /// </summary>
        private int _chComb;
        public int ChComb
        {
            get { return _chComb; }
            set { _chComb = value; }
        }

        private DateTime _dataComb;
        public DateTime DataComb
        {
            get { return _dataComb; }
            set { _dataComb = value; }
        }

        /// <summary>
        /// Held as text and bound as DbType.String, so whatever string is set here reaches the
        /// table unchanged; no parsing or format check happens in this class.
        /// </summary>
        private String _kmTotalComb;
        public String KmTotalComb
        {
            get { return _kmTotalComb; }
            set { _kmTotalComb = value; }
        }

        private String _kmParcComb;
        public String KmParcComb
        {
            get { return _kmParcComb; }
            set { _kmParcComb = value; }
        }

        private String _litrosComb;
        public String LitrosComb
        {
            get { return _litrosComb; }
            set { _litrosComb = value; }
        }

        private String _precoPLitro;
        public String PrecoPLitro
        {
            get { return _precoPLitro; }
            set { _precoPLitro = value; }
        }

        private String _mediaKmPLitro;
        public String MediaKmPLitro
        {
            get { return _mediaKmPLitro; }
            set { _mediaKmPLitro = value; }
        }

        private String _tipoUso;
        public String TipoUso
        {
            get { return _tipoUso; }
            set { _tipoUso = value; }
        }

        private String _tipoComb;
        public String TipoComb
        {
            get { return _tipoComb; }
            set { _tipoComb = value; }
        }

        private String _localComb;
        public String LocalComb
        {
            get { return _localComb; }
            set { _localComb = value; }
        }

        private String _valor;
        public String Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
    }
}
