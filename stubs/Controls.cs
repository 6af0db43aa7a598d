// Stand-in for the screen runtime's control type, which can't be had here. The callout only returns
// it, so it has no members.
namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}
}
