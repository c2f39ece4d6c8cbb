/*
 * Entitas components in the State context for Adjust tracking. Only the first carries data, an
 * AdjustEvent. The rest have no fields and work as flags.
 */
using com.adjust.sdk;
using Entitas;

[State]
public sealed class AdjustEventComponent : IComponent
{
  public AdjustEvent adjust;
}
[State]
public sealed class AdjustEventTrackComponent : IComponent
{
}

[State]
public sealed class AdjustGameStateEventComponent : IComponent
{

}

[State]
public sealed class AdjustSaleDoneEventComponent : IComponent
{

}

[State]
public sealed class AdjustTutorialFinishEventComponent : IComponent
{
}

[State]
public sealed class AdjustSocialConnectEventComponent : IComponent {

}
