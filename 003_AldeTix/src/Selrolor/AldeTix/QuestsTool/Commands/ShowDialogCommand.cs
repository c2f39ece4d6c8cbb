/*
 * Builds a DialogData once at construction from two face ids, two behaviour names and a text key.
 * Start opens the chat sequence dialog, unblocks closing and hands it that data. IsDone waits
 * until the dialog's GameObject is inactive while the dialog still holds this command's own data
 * instance. The nested DialogData carries the data and derives character names and who speaks.
 * FastForward does nothing.
 */
using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix;
using AldeTix.Map.UI;
using AldeTix.Scripts;
using UnityEngine;
using UnityEngine.Serialization;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowDialogCommand : Command
    {
        private DialogData chatDialogData;
        private ChatSequenceDialog chatSequenceDialog;

        public ShowDialogCommand(
            string argLeftFaceId,
            string argLeftBehaviourId,
            string argRightFaceId,
            string argRightBehaviourId,
            string argTextKey)
        {
            // Behaviour names are converted here, so an unknown name is logged when the command is
            // built, not when it runs.
            chatDialogData = new DialogData(argLeftFaceId, ConvertStringToChatBehavior(argLeftBehaviourId),
                argRightFaceId, ConvertStringToChatBehavior(argRightBehaviourId), argTextKey);
        }

        public override void Start()
        {
            chatSequenceDialog =
                Singleton<UIManager>.Instance.OpenDialog<ChatSequenceDialog>() as
                    ChatSequenceDialog;
            // Closing is unblocked before the data is shown; IsDone relies on the dialog becoming
            // inactive.
            chatSequenceDialog.SetBlockClosing(false);
            chatSequenceDialog.ShowDialog(chatDialogData);
        }

        public override void Update()
        {
            //do nothing
        }

        /// <summary>
        /// The second test compares references. A closed dialog counts only if it still holds the
        /// DialogData made by this command, not data left by another line.
        /// </summary>
        public override bool IsDone =>
            (!Singleton<UIManager>.Instance.GetDialog<ChatSequenceDialog>().GetGO().activeSelf &&
             chatSequenceDialog.ChatDialogData == chatDialogData);

        /// <summary>
        /// The match is exact and case-sensitive. For example, "SlideInAsSpeaking" gives SlideIn;
        /// null, "", "None", "none" and "NotVisible" give NotVisible; "NONE" or "Talking" logs an
        /// error and also gives NotVisible.
        /// </summary>
        private ChatBehaviors ConvertStringToChatBehavior(string behavior)
        {
            switch (behavior)
            {
                case "SlideInAsSpeaking":
                    return ChatBehaviors.SlideIn;
                case "SlideInAsListening":
                    return ChatBehaviors.SlideInListening;
                case "Speaking":
                    return ChatBehaviors.Speaking;
                case "Listening":
                    return ChatBehaviors.Listening;
                case "SlideOut":
                    return ChatBehaviors.SlideOut;

                case null:
                case "":
                case "None":
                case "none":
                case "NotVisible":
                    return ChatBehaviors.NotVisible;
                default:
                    Debug.LogError("Unknown dialog behaviour: " + behavior);
                    return ChatBehaviors.NotVisible;
            }
        }

        public override void FastForward()
        {
        }

        /// <summary>
        /// Holds one line of a conversation and derives the left and right character names and
        /// which side speaks.
        /// </summary>
        public class DialogData
        {
            public readonly string LeftCharacterTrigger;
            public readonly ChatBehaviors LeftCharacterBehavior;
            public readonly string RightCharacterTrigger;
            public readonly ChatBehaviors RightCharacterBehavior;
            public readonly string DialogText;

            public DialogData(string leftCharacterTrigger, ChatBehaviors leftCharacterBehavior,
                string rightCharacterTrigger, ChatBehaviors rightCharacterBehavior, string dialogText)
            {
                LeftCharacterTrigger = leftCharacterTrigger;
                LeftCharacterBehavior = leftCharacterBehavior;
                RightCharacterTrigger = rightCharacterTrigger;
                RightCharacterBehavior = rightCharacterBehavior;
                DialogText = dialogText;
            }

            public string LeftCharacterName
            {
                get { return this.FindCharactersKeyInString(this.LeftCharacterTrigger); }
            }

            public string RightCharacterName
            {
                get { return FindCharactersKeyInString(this.RightCharacterTrigger); }
            }

            /// <summary>
            /// Returns the text before the first dot. For example, "Bob.Happy" gives "Bob" and
            /// "Bob" gives "Bob"; a null id throws NullReferenceException on Split.
            /// </summary>
            private string FindCharactersKeyInString(string characterFaceId)
            {
                string[] idArr = characterFaceId.Split('.');
                return idArr[0];
            }

            /// <summary>
            /// True only for SlideIn or Speaking, so SlideInListening and Listening count as not
            /// speaking.
            /// </summary>
            public bool LeftCharacterSpeaks =>
                LeftCharacterBehavior == ChatBehaviors.SlideIn || LeftCharacterBehavior == ChatBehaviors.Speaking;
        }
    }
}
