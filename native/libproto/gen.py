#!/usr/bin/env python3
"""libproto 的生成器：读 src/ 下所有 DllImport("libproto") 的声明，按声明的签名生成 C 入口。
每个消息的字段按字段名排序编号（1, 2, ...）；同一消息在几个绑定文件里声明时合为一个。
用法: gen.py SRC_DIR [SRC_DIR ...] OUT.c（stubs/GameServer 里补充声明服务器要写的字段入口）"""
import os, re, sys

ATTR = re.compile(r'\[\s*(?:System\.Runtime\.InteropServices\.)?DllImport\s*\(\s*"libproto"(.*?)\)\s*\]', re.S)
DECL = re.compile(r'\s*(?:\[[^\]]*\]\s*)*((?:(?:public|private|internal|protected|static|extern|unsafe|new)\s+)+)'
                  r'([\w.]+)\s+(\w+)\s*\(((?:[^()]|\([^()]*\))*)\)\s*;', re.S)
CTYPE = {'void': 'void', 'IntPtr': 'void*', 'UIntPtr': 'void*', 'pbc_wmessage': 'void*', 'pbc_rmessage': 'void*',
         'int': 'int32_t', 'Int32': 'int32_t', 'uint': 'uint32_t', 'UInt32': 'uint32_t', 'long': 'int64_t',
         'Int64': 'int64_t', 'ulong': 'uint64_t', 'UInt64': 'uint64_t', 'short': 'int16_t', 'Int16': 'int16_t',
         'ushort': 'uint16_t', 'UInt16': 'uint16_t', 'byte': 'uint8_t', 'Byte': 'uint8_t', 'float': 'float',
         'Single': 'float', 'double': 'double', 'Double': 'double', 'bool': 'int32_t', 'Boolean': 'int32_t'}
OPS = ('has', 'get', 'set', 'add', 'size', 'clear', 'mutable')
MSG_OPS = {'create_': 'create', 'free_': 'free', 'clear_': 'clear', 'copyfrom_': 'copyfrom'}


def ctype(t):
    t = t.replace('System.', '')
    if t in ('string', 'String'):
        return 'const uint16_t*'
    return CTYPE.get(t, 'int32_t')  # 其余为枚举，按 int 传


def params(s):
    out = []
    for p in [p for p in re.split(r',(?![^\[]*\])', s) if p.strip()]:
        wide = 'LPWStr' in p
        p = re.sub(r'\[[^\]]*\]', '', p).split()
        ref = p[0] in ('ref', 'out')
        t = ctype(p[-2])
        if t == 'const uint16_t*' and not wide:
            t = 'const char*'
        out.append(t.replace('int32_t', 'int32_t*') if ref else t)
    return out


def scan(srcs):
    decls = {}
    for dp, dn, fn in [w for src in srcs for w in sorted(os.walk(src))]:
        dn.sort()
        for f in sorted(fn):
            if not f.endswith('.cs'):
                continue
            text = open(os.path.join(dp, f), encoding='utf-8-sig', errors='replace').read()
            for m in ATTR.finditer(text):
                d = DECL.match(text, m.end())
                if not d:
                    continue
                ep = re.search(r'EntryPoint\s*=\s*"(\w+)"', m.group(1))
                ep = ep.group(1) if ep else d.group(3)
                decls.setdefault(ep, (ctype(d.group(2)), params(d.group(4))))
    return decls


def classify(decls):
    msgs = set()
    for ep in decls:
        for pre in MSG_OPS:
            if ep.startswith(pre):
                msgs.add(ep[len(pre):])
        for suf in ('_parse_from_buf', '_serialize_to_buf'):
            if ep.endswith(suf):
                msgs.add(ep[:-len(suf)])
    out = {}
    for ep in decls:
        best = None
        for pre, op in MSG_OPS.items():
            if ep.startswith(pre) and ep[len(pre):] in msgs:
                best = (ep[len(pre):], op, None)
        for suf in ('_parse_from_buf', '_serialize_to_buf'):
            if ep.endswith(suf):
                best = (ep[:-len(suf)], suf[1:], None)
        for op in OPS if best is None else ():
            i = ep.find('_%s_' % op)
            while i > 0:
                if ep[:i] in msgs and (best is None or i > len(best[0])):
                    best = (ep[:i], op, ep[i + len(op) + 2:])
                i = ep.find('_%s_' % op, i + 1)
        if best is None:  # 只有字段入口的消息：取第一个 _op_
            i = min([j for j in (ep.find('_%s_' % op) for op in OPS) if j > 0] or [0])
            if i:
                op = ep[i + 1:].split('_')[0]
                best = (ep[:i], op, ep[i + len(op) + 2:])
        out[ep] = best
    return out


VAL = {'float': ('5', 'pb_u32f(%s)', 'pb_f32(%s)'), 'double': ('1', 'pb_u64f(%s)', 'pb_f64(%s)')}


def body(op, num, ret, ps):
    """C 函数体；a0 为消息，其余参数 a1..；不认识的签名返回 None"""
    a = ps[1:]
    idx = 'a1' if len(a) == 1 and a[0] == 'int32_t' or len(a) == 2 and a[1] == 'int32_t' and a[0] == 'int32_t*' else '-1'
    if op == 'has':
        return 'return pb_has(a0, %d);' % num
    if op == 'size':
        return 'return pb_size(a0, %d);' % num
    if op == 'clear':
        return 'pb_clear_field(a0, %d);' % num
    if op in ('get', 'mutable'):
        if ret == 'void*' and a[:1] == ['int32_t*']:
            return 'return (void*)pb_get_str(a0, %d, %s, a1);' % (num, 'a2' if len(a) == 2 else '-1')
        if ret == 'void' and a[:2] == ['void*', 'int32_t*']:
            return 'pb_get_bytes(a0, %d, -1, a1, a2);' % num
        if ret == 'void*' and len(a) <= 1:
            return 'return pb_get_msg(a0, %d, %s);' % (num, idx)
        if ret != 'void' and len(a) <= 1:
            kind = VAL.get(ret, ('0', '(uint64_t)(int64_t)%s', '%s'))
            return 'return (%s)%s;' % (ret, kind[2] % ('pb_get_u(a0, %d, %s)' % (num, idx)))
    if op in ('set', 'add'):
        add = 1 if op == 'add' else 0
        if op == 'add' and ret == 'void*' and not a:
            return 'return pb_add_msg(a0, %d);' % num
        if a == ['const uint16_t*']:
            return 'pb_set_str(a0, %d, a1, %d);' % (num, add)
        if a == ['const char*']:
            return 'pb_set_bytes(a0, %d, a1, a1 ? (int32_t)strlen(a1) : 0, %d);' % (num, add)
        if a == ['void*', 'int32_t']:
            return 'pb_set_bytes(a0, %d, a1, a2, %d);' % (num, add)
        if len(a) == 1:
            kind = VAL.get(a[0], ('0', '(uint64_t)(int64_t)%s', ''))
            if a[0].startswith('uint'):
                kind = ('0', '(uint64_t)%s', '')
            return 'pb_%s_u(a0, %d, %s, %s);' % (op, num, kind[0], kind[1] % 'a1')
    return None


def main(srcs, out):
    decls = scan(srcs)
    kinds = classify(decls)
    fields = {}
    for ep, k in kinds.items():
        if k and k[2]:
            fields.setdefault(k[0], set()).add(k[2])
    nums = {m: {f: i + 1 for i, f in enumerate(sorted(fs))} for m, fs in fields.items()}
    lines = ['/* 由 gen.py 从 C# 绑定生成，勿改 */', '#include <string.h>', '#include "pb.h"']
    bad = []
    for ep in sorted(decls):
        ret, ps = decls[ep]
        k = kinds[ep]
        args = ', '.join('%s a%d' % (t, i) for i, t in enumerate(ps)) or 'void'
        if k is None:
            bad.append(ep)  # 手写在 pb.c 里（BuildDogFlag）
            continue
        msg, op, field = k
        if field is None:
            b = {'create': 'return pb_new();', 'free': 'pb_free(a0);', 'clear': 'pb_clear(a0);',
                 'copyfrom': 'pb_copy(a0, a1);', 'parse_from_buf': 'return pb_parse(a0, a1, a2);',
                 'serialize_to_buf': 'return pb_serialize(a0, a1, a2);'}[op]
        else:
            b = body(op, nums[msg][field], ret, ps)
        if b is None:
            sys.exit('gen.py: unknown signature %s %s(%s)' % (ret, ep, args))
        lines.append('PB_EXPORT %s %s(%s) { %s }' % (ret, ep, args, b))
    text = '\n'.join(lines) + '\n'
    os.makedirs(os.path.dirname(out) or '.', exist_ok=True)
    if not os.path.exists(out) or open(out).read() != text:  # 没变就不动，免得重编
        open(out, 'w').write(text)
    print('libproto: %d entry points, %d messages; hand-written: %s' % (len(decls) - len(bad), len(nums), ' '.join(bad)))


if __name__ == '__main__':
    main(sys.argv[1:-1], sys.argv[-1])
