namespace JalleNex.Portable.Helpers
{
    /// <summary>
    /// Company segments (id_segmento) whose screens use their own texts and icons. Segment 4 is the
    /// PMOC one ("Custos Adicionais", "Função Prevista" in the view models), the air-conditioned
    /// trade network.
    /// </summary>
    public enum Segmentos
    {
        Rede_Comercio = 4,
        Servicos_Terceirizados = 5,
        Energia_Renovaveis = 6
    }
}
