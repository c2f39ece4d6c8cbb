/*
 * Loads one sequence description asset by id and hands its data to a callback. The asset name is
 * Sequence_ plus the id, so Intro gives Sequence_Intro; a null asset logs an error and the
 * callback is never invoked.
 */
using AldeTix.Core.Service.State;
using System;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class SequenceDescriptionLoader : ISequenceDescriptionLoader
    {
        public SequenceDescriptionLoader()
        {
        }

        public void Load(string sequenceId, Action<SequenceDescription> onLoadedCallback)
        {
            string fileName = $"Sequence_{sequenceId}";

            var futureSequenceDescriptionSo = ServiceLocator.AssetService.Load<SequenceDescriptionSo>(fileName);
            futureSequenceDescriptionSo.WithValue((SequenceDescriptionSo sdSo) =>
            {
                if (sdSo != null)
                {
                    onLoadedCallback(sdSo.Data);
                }
                else
                {
                    Debug.LogErrorFormat("Failed to load a sequence description '{0}' from asset bundles", fileName);
                }
            });
        }
	}
}
