/*
 * Names web hosting plans for a domain's services; None is the zero default.
 */
namespace Abstractions.Integrations.Domeneshop
{
	public enum WebhotelType
	{
		None,
		Webhotel1,
		Webhotel10,
		Webhotel20,
		Webhotel100
	}
}
