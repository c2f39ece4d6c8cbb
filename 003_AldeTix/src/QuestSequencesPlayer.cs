/*
 * While enabled, listens for quests being started and plays each quest's sequence in the quest
 * tool, then reports the sequence id back when it ends. An unknown quest id gets no callback. It
 * also drives the quest tool's update every frame.
 */
using System;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Map.Progress;
using UnityEngine;

public class QuestSequencesPlayer : MonoBehaviour
{
	void OnEnable()
    {
		QuestsManager.OnQuestStarted += OnQuestStarted;
	}

	void OnDisable()
    {
		QuestsManager.OnQuestStarted -= OnQuestStarted;
	}

	void OnQuestStarted(string questId, Action<string> OnSequenceFinishedCallback)
	{
        QuestDescription qd = QuestsTool.Instance.QuestsInfoProvider.GetDescription(questId);

        if (qd != null)
		{
			QuestsTool.Instance.StartSequence(qd.SequenceId, null, () => {
				OnSequenceFinishedCallback(qd.SequenceId);
			});
		}
	}

	void Update()
    {
		QuestsTool.Instance.Update();
	}
}
