/*
 * Contracts for a list-backed container, a loading task stepped as an enumerator that reports
 * progress and label text, a payment proxy, a time query with a callback, and a state with guarded
 * enter and exit steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public interface IContainer<T>
{
    bool Contains(T t);
    void Add(T t);
    bool Remove(T t);
    void RemoveAt(int index);
    void Clear();
    List<T> GetList();
}

public interface ILoadingTask
{
    Action OnSkipTask { get; set; }
    Action<int> OnProgress { get; set; }
    Action<string> OnSetLoadingLb { get; set; }
    IEnumerator StartTask();
}

interface IPayProxy
{
    void Init(List<string> warseIDs);
    void DoPay(int roleID, string warseID, Action<bool> onPayCallback);
}

public interface IQuestTime
{
    bool isDone { get; }
    string data { get; }
    string err { get; }
    void QuestTime(Action<long, string> onCallback);
}

public interface IState<T>
{
    bool enable { get; set; }
    T state { get; }
    void OnTick();
    void PreEnter(Hashtable param);
    /// <summary>
    /// The enter steps all take one Hashtable of parameters; the exit steps take none.
    /// </summary>
    bool CanEnter(Hashtable param);
    void OnEnter(Hashtable param);
    void PreExit();
    bool CanExit();
    void OnExit();
}
