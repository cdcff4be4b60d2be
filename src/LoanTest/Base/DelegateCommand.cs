/*
 * Wraps two delegates as a WPF ICommand. Execute passes the parameter to the stored action and
 * CanExecute passes it to the optional predicate, while change notification comes from
 * CommandManager rather than from the class.
 */
using System;
using System.Windows.Input;

namespace LoanTest.Base
{
   
    public class DelegateCommand : ICommand
    {
        /// <summary>
        /// 执行命令时委托调用方法
        /// </summary>
        public Action<object> ExcuteCommand { get; set; }
        /// <summary>
        /// 命令是否可用判断方法
        /// </summary>
        public Func<object, bool> CanExcuteCommand { get; set; }

        /// <summary>
        /// 带命令是否执行判断的构造
        /// </summary>
        /// <param name="excuteCommand">执行命令时委托调用方法</param>
        /// <param name="canExcuteCommand">命令是否可用判断方法</param>
        public DelegateCommand(Action<object> excuteCommand, Func<object, bool> canExcuteCommand = null)
        {
            this.ExcuteCommand = excuteCommand;
            this.CanExcuteCommand = canExcuteCommand;
        }
        /// <summary>
        /// 没有命令是否执行判断的构造
        /// </summary>
        public DelegateCommand():this(null)
        {
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers go onto CommandManager.RequerySuggested, so WPF re-queries CanExecute on
            // its own events; the class has no way to raise this event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // Without a predicate the command is always enabled.
            if (CanExcuteCommand == null)
                return true;

            return CanExcuteCommand(parameter);
        }

        public void Execute(object parameter)
        {
            // With no action set, as after the parameterless constructor, executing does nothing.
            ExcuteCommand?.Invoke(parameter);
        }

    }
}
