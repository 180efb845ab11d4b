using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Types a line into its text a character at a time, with the delays of the line's emotion,
    /// pausing longer after punctuation. A line carries its events as tags such as "{Event_Name}":
    /// each posts that audio event when the typing reaches it, and is not shown.
    /// </summary>
    public class DialogueTextTyper : MonoBehaviour
    {
        public delegate void OnTypingEventHandler();
        public event OnTypingEventHandler OnTypingFinished;
        public event OnTypingEventHandler OnTypingPunctuationPaused;
        public event OnTypingEventHandler OnTypingPunctuationResumed;

        // The delays used when a line has no emotion in the library.
        private const float DEFAULT_DELAY = 0.04f;
        private const float PERIOD_DELAY = 0.3f;
        private const float COMMA_DELAY = 0.4f;
        private const float EXCLAMATION_DELAY = 0.6f;
        private const float QUESTION_DELAY = 0.6f;
        private const float ELLIPSES_DELAY = 0.6f;

        [SerializeField]
        private TextMeshProUGUI m_text = null;

        private string m_line = string.Empty;
        private readonly List<KeyValuePair<int, string>> m_events = new List<KeyValuePair<int, string>>();
        private int m_nextEvent;
        private int m_typed;
        private float m_wait;
        private bool m_typing;
        private bool m_paused;
        private bool m_punctuationPaused;
        private DialogueEmotion m_emotion;

        public void StartTyping(string text, DialogueEmotion emotion)
        {
            Parse(text);
            m_emotion = emotion;
            m_typed = 0;
            m_wait = 0f;
            m_typing = true;
            m_paused = false;
            m_punctuationPaused = false;
            m_text.text = string.Empty;
            // Typing runs from the first letter, as it does after each punctuation pause.
            if (OnTypingPunctuationResumed != null)
                OnTypingPunctuationResumed();
        }

        /// <summary>
        /// Runs the events that the line carries without typing it.
        /// </summary>
        public void ParseAndExecuteEvents(string text)
        {
            Parse(text);
            RunEvents(m_line.Length);
        }

        /// <summary>
        /// Shows the whole line at once and finishes.
        /// </summary>
        public void Skip()
        {
            if (!m_typing)
                return;
            m_typed = m_line.Length;
            RunEvents(m_typed);
            m_text.text = m_line;
            Finish();
        }

        public void Pause()
        {
            m_paused = true;
        }

        public void Unpause()
        {
            m_paused = false;
        }

        public void Stop()
        {
            m_typing = false;
        }

        public void Empty()
        {
            m_text.text = string.Empty;
        }

        private void Update()
        {
            if (!m_typing || m_paused)
                return;

            m_wait -= Time.deltaTime;
            while (m_typing && m_wait <= 0f)
            {
                if (m_punctuationPaused)
                {
                    m_punctuationPaused = false;
                    if (OnTypingPunctuationResumed != null)
                        OnTypingPunctuationResumed();
                }

                if (m_typed >= m_line.Length)
                {
                    Finish();
                    return;
                }

                TypeNext();
            }
        }

        private void TypeNext()
        {
            bool ellipses = string.CompareOrdinal(m_line, m_typed, "...", 0, 3) == 0;
            m_typed += ellipses ? 3 : 1;
            RunEvents(m_typed);
            m_text.text = m_line.Substring(0, m_typed);

            float delay = ellipses ? Delay('…') : Delay(m_line[m_typed - 1]);
            m_wait += delay;
            // Punctuation inside the line pauses the typing; the last character only waits.
            if (delay != Delay(' ') && m_typed < m_line.Length)
            {
                m_punctuationPaused = true;
                if (OnTypingPunctuationPaused != null)
                    OnTypingPunctuationPaused();
            }
        }

        private float Delay(char character)
        {
            switch (character)
            {
                case '.':
                    return m_emotion != null ? m_emotion.periodDelay : PERIOD_DELAY;
                case ',':
                    return m_emotion != null ? m_emotion.commaDelay : COMMA_DELAY;
                case '!':
                    return m_emotion != null ? m_emotion.exclamationDelay : EXCLAMATION_DELAY;
                case '?':
                    return m_emotion != null ? m_emotion.questionDelay : QUESTION_DELAY;
                case '…':
                    return m_emotion != null ? m_emotion.ellipsesDelay : ELLIPSES_DELAY;
                default:
                    return m_emotion != null ? m_emotion.defaultDelay : DEFAULT_DELAY;
            }
        }

        private void Finish()
        {
            m_typing = false;
            m_punctuationPaused = false;
            if (OnTypingFinished != null)
                OnTypingFinished();
        }

        /// <summary>
        /// Splits the text into the line shown and its event tags, each at the place it stood.
        /// </summary>
        private void Parse(string text)
        {
            StringBuilder line = new StringBuilder();
            m_events.Clear();
            m_nextEvent = 0;
            for (int i = 0; i < text.Length; ++i)
            {
                int close = text[i] == '{' ? text.IndexOf('}', i) : -1;
                if (close > i)
                {
                    m_events.Add(new KeyValuePair<int, string>(line.Length, text.Substring(i + 1, close - i - 1)));
                    i = close;
                }
                else
                {
                    line.Append(text[i]);
                }
            }
            m_line = line.ToString();
        }

        private void RunEvents(int upTo)
        {
            while (m_nextEvent < m_events.Count && m_events[m_nextEvent].Key <= upTo)
            {
                Fabric.EventManager.Instance.PostEvent(Fabric.EventManager.GetIDFromEventName(m_events[m_nextEvent].Value), Fabric.EventAction.PlaySound);
                m_nextEvent++;
            }
        }
    }
}
