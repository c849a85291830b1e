namespace PocketPCMediaCombustivel.Code
{
    /// <summary>
    /// O que o botão Gravar faz: Inserir (o padrão) grava um novo abastecimento, Alterar
    /// atualiza o que foi escolhido no histórico.
    /// </summary>
    public enum TipoAcao
    {
        Inserir,
        Alterar
    }
}
