/*
 * Turns an event type into a ready argument object. Get picks the argument class that matches the
 * type, takes an instance from that class's pool, and passes the caller's parameter array to Init.
 * Event types without a case get null, so the caller must handle that before firing the event. The
 * returned object comes from a pool and is expected to go back through its Recycle.
 */
using ROEngine;
using MoonCommonLib;
using ROProtobuf;
using ROProtobuf.CSPbLocal;
using ROProtobuf.CSPbBtl;

namespace ZalnoRel
{
	/// <summary>
	/// Holds no state. Its only member is the static Get.
	/// </summary>
	public class MEventArgsFactory
	{
		/// <summary>
		/// For example, MEvent_Navigation yields a pooled MNavigationEventArgs whose Init reads the
		/// ranges, flags and position from param. Whether other classes read param depends on their
		/// own Init.
		/// </summary>
		public static IEventArg Get(MEventType eventType, object[] param)
		{
			IEventArg arg = null;
			switch (eventType)
			{
				// Several event types share one argument class, such as the three camera target
				// events, the two rotation events and the group of boolean events. The class
				// chosen decides how param is read, not the event type.
				case MEventType.MEvent_CamPhotoTarget:
					arg = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
					break;
				case MEventType.MEvent_CamPhotoRot:
					arg = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
					break;
				case MEventType.MEvent_CamCusomOffset:
					arg = MEventPool<MCameraCustomOffsetEventArgs>.GetEvent();
					break;
				case MEventType.MEvent_Special:
					arg = MEventPool<MSpecialEventArgs>.GetEvent();
					break;
				case MEventType.MEvent_ShowHeadExpression:
					arg = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_ChangeEmotion:
                    arg = MEventPool<MChangeEmotionEventArgs>.GetEvent();
                    break;
                case MEventType.MEvent_GuildMsg_Change:
                    arg = MEventPool<MGuildMsgChangeEventArgs>.GetEvent();
                    break;
                case MEventType.MEvent_Guild_Hunt_Portal_Change:
                    arg = MEventPool<MGuildHuntPortalChangeEventArgs>.GetEvent();
                    break;
                case MEventType.MEvent_RoleName_Change:
                    arg = MEventPool<MRoleNameChangeEventArgs>.GetEvent();
                    break;
                // Role title and role tag changes both use the generic integer argument.
                case MEventType.MEvent_RoleTitle_Change:
                    arg = MEventPool<MIntEventArgs>.GetEvent();
                    break;
                case MEventType.MEvent_RoleTag_Change:
                    arg = MEventPool<MIntEventArgs>.GetEvent();
                    break;
                case MEventType.MEvent_DungeonLife_Change:
					arg = MEventPool<MDungeonLifeChangeArgs>.GetEvent();
					break;
				case MEventType.MEvent_CamSelectChar:
                    arg = MEventPool<CamSelectCharArgs>.GetEvent();
                    break;
				case MEventType.MEvent_CamChangeState:
                    arg = MEventPool<MCameraStateEventArgs>.GetEvent();
                    break;
				case MEventType.MEvent_CamFixedAngle:
                    arg = MEventPool<MCamFixAngleEventArgs>.GetEvent();
                    break;
				// The fixed camera action uses the same argument class as the fixed camera angle.
				case MEventType.MEvent_CamFixedAction:
                    arg = MEventPool<MCamFixAngleEventArgs>.GetEvent();
                    break;
				case MEventType.MEvent_PhotoWallHighLight:
					arg = MEventPool<MPhotoWallHighLightArgs>.GetEvent();
					break;
				case MEventType.MGlobalEvent_SetSlotShowInfo:
					arg = MEventPool<MSkillSetSlotShowArg>.GetEvent();
					break;
                case MEventType.MEvent_InShootAngleChange:
                    arg = MEventPool<MShootAngleChangeEventArgs>.GetEvent();
                    break;
				case MEventType.MEvent_CameraSetFovImmediately:
					arg = MEventPool<MCameraSetFov>.GetEvent();
					break;
                case MEventType.MEvent_RecoverDefaultView:
					arg = MEventPool<MCameraRecoverDefaultEventArgs>.GetEvent();
					break;
				case MEventType.MEvent_CamBackTrack:
					arg = MEventPool<MCameraBackTrackEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamTrgSlowSpeed:
					arg = MEventPool<MCameraTrgSlowSpeedEventArgs>.GetEvent();
					break;
				case MEventType.MEvent_CamTrgTarget:
					arg = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamTarget:
					arg = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamTargetOffset:
					arg = MEventPool<MOneVector3EventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamTargetDis:
					arg = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamTargetRot:
					arg = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamTargetRotX:
					arg = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_CamRotYRangeLimit:
					arg = MEventPool<MCameraRotYRangeLimitEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_RecoverDefaultCamRotYRange:
					arg = MEventPool<MRecoverDefaultCameraRotYRangeEventArgs>.GetEvent();
					break;
                // These global and camera toggles all send a single boolean, so they share
                // MBooleanArgs.
                case MEventType.MGlobalEvent_UpdateMapDebugInfoVisible:
					arg = MEventPool<MBooleanArgs>.GetEvent();
					break;
				case MEventType.MEvent_FIGHT_GROUP_Change:
					arg = MEventPool<MBooleanArgs>.GetEvent();
					break;
				case MEventType.MGlobalEvent_ForceUpdateMiniMapIcon:
					arg = MEventPool<MBooleanArgs>.GetEvent();
					break;
				case MEventType.MGlobalEvent_UpdateStoneFx:
					arg = MEventPool<MBooleanArgs>.GetEvent();
					break;
                case MEventType.MGlobalEvent_OnTaskNpcStateChanged:
	                arg = MEventPool<MNpcTaskStateChangeEventArgs>.GetEvent();
	                break;
				case MEventType.MEvent_SetCameraOnlySlowFollow:
					arg = MEventPool<MBooleanArgs>.GetEvent();
					break;
				case MEventType.MEvent_PhotoStartGuide:
					arg = MEventPool<MGuideEventArgs>.GetEvent();
					break;
				case MEventType.MGlobalEvent_ShowTextAndSpriteHUD:
					arg = MEventPool<MShowHeadTextHUDEventArgs>.GetEvent();
					break;
                // This is the case whose Init reads param positionally. See
                // MNavigationEventArgs.Init for how many entries it needs.
                case MEventType.MEvent_Navigation:
					arg = MEventPool<MNavigationEventArgs>.GetEvent();
					break;
                case MEventType.MEvent_AutoCollect:
					arg = MEventPool<MAutoCollectArgs>.GetEvent();
					break;
                case MEventType.MEvent_PlayerChat:
					arg = MEventPool<MHUDChatEventArgs>.GetEvent();
					break;
				case MEventType.MGlobalEvent_MediaPlayerEvent:
					arg = MEventPool<MMediaPlayerEventArg>.GetEvent();
					break;
				// Returns at once for unmapped types, so Init is never called with a null
				// argument.
				default:
					return null;

			}
			// Init runs after the pooled instance is taken, so its values overwrite any left from
			// earlier use. The null check only matters if a pool returns null.
			if (arg != null)
				arg.Init(param);
			return arg;
		}
	}
}
