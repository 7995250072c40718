// Stand-in for MaterialUI (UI widget library): dropdown, its options, and the material button.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace MaterialUI
{
    public class OptionData
    {
        public OptionData() { }

        public OptionData(string text, ImageData imageData, Action onOptionSelected)
        {
            this.text = text;
            this.imageData = imageData;
            this.onOptionSelected = onOptionSelected;
        }

        public string text { get; set; }
        public ImageData imageData { get; set; }
        public Action onOptionSelected { get; set; }
    }

    public class MaterialDropdown : MonoBehaviour
    {
        readonly List<OptionData> options = new List<OptionData>();
        int selected = -1;

        public List<OptionData> optionDataList => options;

        /// <summary>The selected option's index, -1 when there is none; values are kept within the options.</summary>
        public int currentlySelected
        {
            get => options.Count == 0 ? -1 : selected;
            set => selected = Math.Max(-1, Math.Min(options.Count - 1, value));
        }

        public void ClearData()
        {
            options.Clear();
            selected = -1;
        }

        public void AddData(OptionData data) => options.Add(data);

        public void AddData(OptionData[] data) => options.AddRange(data);

        /// <summary>Stand-in: the player picks an option, which runs its onOptionSelected.</summary>
        public void Select(int index)
        {
            if (index < 0 || index >= options.Count) throw new ArgumentOutOfRangeException(nameof(index));
            selected = index;
            options[index]?.onOptionSelected?.Invoke();
        }
    }

    public class MaterialButton : MonoBehaviour
    {
        public Text text { get; set; }
        public Button buttonObject { get; set; }
    }
}
