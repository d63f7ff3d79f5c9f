/*
 * Creates and starts the channel object for the current game area. Init looks the area up in
 * ChannelTypeDict, builds the mapped type with Activator, and returns that channel's Init result.
 * Uninit shuts the channel down before the base singleton.
 */
using MoonCommonLib;
using System;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class ChannelManager : MSingleton<ChannelManager>
    {
        /// <summary>
        /// Each type must derive from BaseChannel and have a public parameterless constructor. An
        /// area with no entry here makes Init throw KeyNotFoundException.
        /// </summary>
        public Dictionary<MGameArea, Type> ChannelTypeDict = new Dictionary<MGameArea, Type>()
        {
            { MGameArea.Inner, typeof(ChinaChannel)},
            { MGameArea.Japan, typeof(JapanChannel)},
            { MGameArea.HongKong, typeof(HongKongChannel)},
            { MGameArea.Korea, typeof(KoreaChannel)}
        };

        public BaseChannel CurrentChannel { get; private set; } = null;

        public override bool Init()
        {
            base.Init();
            CurrentChannel = Activator.CreateInstance(ChannelTypeDict[MGameContext.singleton.CurrentChannel]) as BaseChannel;
            return CurrentChannel != null && CurrentChannel.Init();
        }

        public override void Uninit()
        {
            CurrentChannel.Uninit();
            base.Uninit();
        }
	}
}
