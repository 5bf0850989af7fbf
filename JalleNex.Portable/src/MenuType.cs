/*
 * Lists the menu entries. Underlying values follow declaration order, from Inicio = 0 to Logout =
 * 6.
 */
namespace JalleNex.Portable
{
    public enum MenuType
    {
		Inicio,
		Programacao,
		Sincronizar,
		Agendamento,
		QRCode,
		OrcRapido,
		Logout,
	}
}
