/*
 * Game-context component holding one BaseUI reference per entity.
 */
using Entitas;

[Game]
public sealed class LastOpendDialogComponent : IComponent
{
    public BaseUI baseUI;
}
