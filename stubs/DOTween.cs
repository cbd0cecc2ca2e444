// Stand-in for DOTween: the namespace jack1.cs names and does not use.
namespace DG.Tweening
{
}
