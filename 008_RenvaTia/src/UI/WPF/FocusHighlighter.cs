/*
 * Keeps one "current" button across a Windows Forms form and the WPF content hosted in its
 * ElementHost, so that Enter clicks whichever button last took focus. Attach hooks the WPF
 * buttons' focus and mouse events, the form's own buttons' focus events, and Enter on the hosted
 * content. Focus handlers update CurrentButton and restyle the WPF buttons, giving the current one
 * a thicker border, while InvokeCurrentButton clicks it by whichever route suits its toolkit. The
 * form and the brushes are shared state, so Attach must run before any handler fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.WPF
{
    public class FocusHighlighter
    {
        /// <summary>
        /// Both button fields hold lazy queries, so each loop over them walks the visual tree or
        /// the form's control collection again.
        /// </summary>
        private IEnumerable<System.Windows.Forms.Button> formButtons;

        private IEnumerable<System.Windows.Controls.Button> wpfButtons;

        private System.Windows.Forms.Form form;

        private System.Windows.Thickness highlightThickness;

        private System.Windows.Thickness normalThickness;

        private SolidColorBrush highlightBorderBrush;

        private SolidColorBrush buttonBackgroundBrush;

        public object CurrentButton { get; set; }

        public System.Windows.Forms.Button DefaultButton { get; set; }

        /// <summary>
        /// Removing each handler before adding it keeps repeated calls from subscribing twice,
        /// since removing an unsubscribed delegate does nothing. Only buttons already in the visual
        /// tree are found, and only buttons placed directly on the form, not inside nested
        /// containers, get the focus hook.
        /// </summary>
        public void Attach(
            System.Windows.Forms.Form A_0,
            System.Windows.Forms.Integration.ElementHost A_1)
        {
            System.Windows.UIElement child = A_1.Child;
            form = A_0;
            child.PreviewKeyDown -= new KeyEventHandler(OnPreviewKeyDown);
            child.PreviewKeyDown += new KeyEventHandler(OnPreviewKeyDown);
            wpfButtons = FindVisualChildren<Button>(child);

            foreach (Button value in wpfButtons)
            {
                value.GotFocus -= new RoutedEventHandler(OnWpfButtonGotFocus);
                value.GotFocus += new RoutedEventHandler(OnWpfButtonGotFocus);
                value.LostFocus -= new RoutedEventHandler(OnWpfButtonLostFocus);
                value.LostFocus += new RoutedEventHandler(OnWpfButtonLostFocus);
                value.MouseEnter -= new MouseEventHandler(OnWpfButtonMouseEnter);
                value.MouseEnter += new MouseEventHandler(OnWpfButtonMouseEnter);
                value.MouseLeave -= new MouseEventHandler(OnWpfButtonMouseLeave);
                value.MouseLeave += new MouseEventHandler(OnWpfButtonMouseLeave);
            }

            formButtons = A_0.Controls.OfType<System.Windows.Forms.Button>();

            foreach (System.Windows.Forms.Button value2 in formButtons)
            {
                value2.GotFocus -= new System.EventHandler(OnFormButtonGotFocus);
                value2.GotFocus += new System.EventHandler(OnFormButtonGotFocus);
            }
        }

        public void UpdateDefaultButton(
            System.Windows.Forms.Form A_0)
        {
            // GetActiveControl returns null when the innermost container has no active control,
            // and then CurrentButton is left unchanged. AcceptButton itself may be null.
            if (GetActiveControl(A_0) != null)
            {
                CurrentButton = A_0.AcceptButton;
            }
        }

        /// <summary>
        /// Depth-first and pre-order: a matching element is yielded before its descendants, and the
        /// walk still continues inside it, so buttons nested in a button's template are included
        /// too. A null parent yields nothing.
        /// </summary>
        private IEnumerable<T> FindVisualChildren<T>(
            DependencyObject parent)
            where T : DependencyObject
        {
            if (parent == null)
            {
                yield break;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child != null && child is T)
                {
                    yield return (T) child;
                }

                foreach (T descendant in FindVisualChildren<T>(child))
                {
                    yield return descendant;
                }
            }
        }

        private System.Windows.Forms.Control GetActiveControl(
            System.Windows.Forms.Control A_0)
        {
            System.Windows.Forms.IContainerControl val;
            // Descends through nested containers until it reaches a control that is not one. For
            // example, a form whose active control is a panel whose active control is a text box
            // returns the text box.
            while ((val = (A_0 as System.Windows.Forms.IContainerControl)) != null)
            {
                A_0 = val.ActiveControl;
            }

            return A_0;
        }

        public void InvokeCurrentButton()
        {
            Button button = CurrentButton as Button;
            if (button != null)
            {
                // The automation Invoke pattern raises the WPF button's Click as a user click
                // would. A CurrentButton of any other type, or null, does nothing.
                if (new ButtonAutomationPeer(button).GetPattern(PatternInterface.Invoke) is IInvokeProvider iInvokeProvider)
                {
                    iInvokeProvider.Invoke();
                    return;
                }
            }
            else
            {
                (CurrentButton as System.Windows.Forms.Button)?.PerformClick();
            }
        }

        private void OnFormButtonGotFocus(
            object A_0,
            System.EventArgs A_1)
        {
            System.Windows.Forms.Button button = A_0 as System.Windows.Forms.Button;
            // NotifyDefault(true) gives the focused Windows Forms button the default look, and the
            // WPF highlights are then cleared so only one button looks current.
            button?.NotifyDefault(true);
            CurrentButton = button;
            ResetButtonHighlights();
        }

        private void OnPreviewKeyDown(
            object A_0,
            KeyEventArgs A_1)
        {
            // PreviewKeyDown tunnels, so this runs before the focused WPF element sees Enter, and
            // marking it handled stops that element from also acting on the key.
            if (A_1.Key == Key.Return || A_1.Key == Key.Return)
            {
                InvokeCurrentButton();
                A_1.Handled = true;
            }
        }

        private void OnWpfButtonGotFocus(
            object A_0,
            System.EventArgs A_1)
        {
            CurrentButton = A_0 as Button;
            HighlightCurrentButton();
            // The form's AcceptButton must be assigned here. Clearing its default look leaves the
            // WPF button as the only one that appears current.
            form.AcceptButton.NotifyDefault(false);
        }

        private void OnWpfButtonLostFocus(
            object A_0,
            System.EventArgs A_1)
        {
            Button button = CurrentButton as Button;
            if (button != null)
            {
                ResetButtonStyle(button);
                // DefaultButton must be assigned before any WPF button loses focus. If it is one
                // of the hooked form buttons, its GotFocus handler then becomes the new current
                // button.
                DefaultButton.Focus();
            }
        }

        private void OnWpfButtonMouseEnter(
            object A_0,
            System.EventArgs A_1)
        {
            Button button = A_0 as Button;
            if (button != null)
            {
                button.BorderBrush = (Brush)highlightBorderBrush;
                // Hovering shows the highlight colour at the normal one-unit border. The two-unit
                // border is kept for the focused button only.
                button.BorderThickness = normalThickness;
                button.Background = (Brush)System.Windows.SystemColors.HighlightBrush;
            }
        }

        private void OnWpfButtonMouseLeave(
            object A_0,
            System.EventArgs A_1)
        {
            Button button = A_0 as Button;
            if (button == null)
                return;

            // The comparison is by reference, because CurrentButton is typed object. A button that
            // is still current gets its focus highlight back rather than the plain style.
            if (button == CurrentButton)
            {
                HighlightCurrentButton();
            }
            else
            {
                ResetButtonStyle(button);
            }
        }

        public void ResetButtonHighlights()
        {
            if (wpfButtons == null)
                return;

            foreach (Button item in wpfButtons)
            {
                ResetButtonStyle(item);
            }
        }

        private void ResetButtonStyle(
            System.Windows.Controls.Button A_0)
        {
            A_0.BorderBrush = (Brush)System.Windows.SystemColors.ActiveBorderBrush;
            A_0.BorderThickness = normalThickness;
            A_0.Background = (Brush)buttonBackgroundBrush;
        }

        private void HighlightCurrentButton()
        {
            Button button = CurrentButton as Button;
            if (button != null)
            {
                button.BorderBrush = (Brush)highlightBorderBrush;
                button.BorderThickness = highlightThickness;
                button.Background = (Brush)buttonBackgroundBrush;
            }
        }

        public FocusHighlighter()
        {
            highlightThickness = new System.Windows.Thickness(2.0);
            normalThickness = new System.Windows.Thickness(1.0);
            highlightBorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom(ResourceLookup.CreateTimeout("", 7));
            buttonBackgroundBrush = (SolidColorBrush)new BrushConverter().ConvertFrom(ResourceLookup.CreateTimeout("", 7));
        }
    }
}
